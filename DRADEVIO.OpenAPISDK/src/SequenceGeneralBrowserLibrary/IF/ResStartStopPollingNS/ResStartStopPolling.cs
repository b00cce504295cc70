/// @file IF/File/ResStartStopPolling.cs
/// 処理の不正終了を検出するセッションポーリングの開始および終了を要求するAPIの応答パラメータを定義するクラスです。
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartStopPollingNS
{
	public class ResStartStopPolling : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		/// <summary>
		/// This field is public, so callers can set it directly or through the FunctionVersion
		/// property. Both reach the same storage, which Clone and Equals read.
		/// </summary>
		public FunctionVersion m_FunctionVersion;
		
		private Result m_Result;

		public ResStartStopPolling()
		{
			// Both nested parts start null and stay null in a Clone until they are set.
			m_Result = null;

			m_FunctionVersion = null;
		}

		public string XmlSerialize()
		{
			return( base.XmlSerialize() );
		}

		public ResStartStopPolling XmlDeserialize( string s )
		{
			// Casts the base class result to this type. A result of any other type throws
			// InvalidCastException, and a null result is returned as null.
			return (ResStartStopPolling)( base.XmlDeserialize( s ) );
		}

		/// <summary>
		/// Hides the base Clone. Each nested part that is present goes through its own Clone, and a
		/// null part stays null.
		/// </summary>
		public new ResStartStopPolling Clone()
		{
			ResStartStopPolling o = new ResStartStopPolling();

			if( m_FunctionVersion != null )
			{
				o.FunctionVersion = m_FunctionVersion.Clone();
			}
			if( m_Result != null )
			{
				o.Result = m_Result.Clone();
			}

			return o;
		}

		/// @brief ResStartStopPolling型フィールドの比較を行います。
		/// @param[in] obj 比較対象のResStartStopPolling型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(ResStartStopPolling obj)
		{
			// A null argument gives false. FunctionVersion is checked before Result, and each
			// needs both sides null or both present and equal by its own type's Equals.
			if( obj != null )
			{
				if( m_FunctionVersion == null && obj.FunctionVersion != null ){
					return false;
				}
				if( m_FunctionVersion != null && obj.FunctionVersion == null ){
					return false;
				}
				if( m_FunctionVersion != null && obj.FunctionVersion != null )
				{
					if( !obj.FunctionVersion.Equals(m_FunctionVersion) )
					{
						return false;
					}
				}
				if( m_Result == null && obj.Result != null ){
					return false;
				}
				if( m_Result != null && obj.Result == null ){
					return false;
				}
				if( m_Result != null && obj.Result != null )
				{
					if( !obj.Result.Equals(m_Result) )
					{
						return false;
					}
				}

				return true;
			}

			return false;
		}

		/// @brief ResStartStopPolling.FunctionVersion型フィールドの取得および設定を行います。
		public FunctionVersion FunctionVersion
		{
			get
			{
				return m_FunctionVersion;
			}
			set
			{
				m_FunctionVersion = value;
			}
		}
		
		/// @brief ResStartStopPolling.Result型フィールドの取得および設定を行います。
		public Result Result
		{
			get
			{
				return m_Result;
			}
			set
			{
				m_Result = value;
			}
		}
	}
}
