/*
 * Holds one session flag and one long timer, with a copy method and a field-by-field comparison.
 * Both fields are value types, so Clone yields an independent object and Equals needs no null
 * checks on the fields.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS
{
	public class SessionSetting
	{
		private bool m_AutoNumberSetting;
		private long m_ConfirmSessionTimer;
		
		public SessionSetting()
		{
		}

		/// @brief SessionSetting型フィールドのクローン生成を行います。
		/// @return SessionSetting型フィールドのクローン
		public SessionSetting Clone()
		{
			SessionSetting o = new SessionSetting();
			o.AutoNumberSetting = m_AutoNumberSetting;
			o.ConfirmSessionTimer = m_ConfirmSessionTimer;


			return o;
		}

		/// @brief SessionSetting型フィールドの比較を行います。
		/// @param[in] obj 比較対象のSessionSetting型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(SessionSetting obj)
		{
			// A null argument gives false. Otherwise the flag is compared first and the timer
			// second, stopping at the first mismatch; for example, timers of 30 and 60 give false
			// even when both flags match.
			if( obj != null )
			{
				if( !obj.AutoNumberSetting.Equals(m_AutoNumberSetting) )
				{
					return false;
				}
				if( !obj.ConfirmSessionTimer.Equals(m_ConfirmSessionTimer) )
				{
					return false;
				}

				return true;
			}

			return false;
		}

		/// @brief SessionSetting.AutoNumberSetting型フィールドの取得および設定を行います。
		public bool AutoNumberSetting
		{
			get
			{
				return m_AutoNumberSetting;
			}
			set
			{
				m_AutoNumberSetting = value;
			}
		}
		
		/// @brief SessionSetting.ConfirmSessionTimer型フィールドの取得および設定を行います。
		public long ConfirmSessionTimer
		{
			get
			{
				return m_ConfirmSessionTimer;
			}
			set
			{
				m_ConfirmSessionTimer = value;
			}
		}
	}
}
