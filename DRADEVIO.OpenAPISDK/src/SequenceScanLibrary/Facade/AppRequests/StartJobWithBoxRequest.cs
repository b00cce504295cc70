/*
 * Extends the start-job request so that it also carries a box number and a document number.
 * ToReqStartJob takes the base conversion, sets StartJobType to "3" and attaches a new BoxSetting
 * that holds both numbers as decimal strings. Parse reverses this: the base reads the common
 * fields, then both numbers are read back from BoxSetting when it is present.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.BoxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
	/// <summary>
	/// [BINgo Messages][ID=4-1][Protocol=Request]
	/// 序列開始要求（ボックス設定あり）のFacade用クラス
	/// </summary>
	public class StartJobWithBoxRequest:StartJobRequest
	{
		#region メンバ変数
		private int m_BoxID;
		private int m_DocumentID;
		#endregion

		#region 生成
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public StartJobWithBoxRequest()
		{}
		#endregion

		#region I/F変換
		/// <summary>
		/// IF層への変換
		/// </summary>
		/// <returns>変換結果</returns>
		public override ReqStartJob ToReqStartJob()
		{
			// The base builds the shared part first, so the StartJobType and BoxSetting written
			// below replace anything the base put there.
			ReqStartJob reqObject = base.ToReqStartJob();
			//BoxSetting must not be NULL
			reqObject.StartJobType = "3";
			reqObject.BoxSetting = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.BoxSettingNS.BoxSetting();
			reqObject.BoxSetting.BoxID = this.m_BoxID.ToString();
			reqObject.BoxSetting.DocID = this.m_DocumentID.ToString();

			return reqObject;
		}

		/// <summary>
		/// IF層の構造をFacade層に変換
		/// </summary>
		/// <param name="source">i/f層の構造体</param>
		/// <exception cref="System.ArgumentNullException">source is null</exception>
		public override void Parse(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			base.Parse(source);
			if (source.BoxSetting != null)
			{
				// Int32.Parse throws on a null or non-numeric ID, so the whole parse fails. When
				// BoxSetting is absent, both IDs keep their earlier values, which are 0 on a new
				// object.
				this.m_BoxID = Int32.Parse(source.BoxSetting.BoxID);
				this.m_DocumentID = Int32.Parse(source.BoxSetting.DocID);
			}
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// Box ID
		/// </summary>
		public int BoxID
		{
			get
			{
				return m_BoxID;
			}
			set
			{
				m_BoxID = value;
			}
		}

		/// <summary>
		/// 文書ID
		/// </summary>
		public int DocumentID
		{
			get
			{
				return m_DocumentID;
			}
			set
			{
				m_DocumentID = value;
			}
		}
		#endregion
	}
}
