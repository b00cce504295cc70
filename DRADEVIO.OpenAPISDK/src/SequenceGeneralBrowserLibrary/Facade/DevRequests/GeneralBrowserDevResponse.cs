using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
	/// <summary>
	/// 機器アプリケーション要求に対する応答の、基本となる応答クラス
	/// </summary>
	public abstract class GeneralBrowserDevResponse:IDevResponse
	{
		#region メンバ変数

		/// <summary>
		/// 実行結果
		/// </summary>
		private bool m_Result;

		/// <summary>
		/// エラーメッセージ。
		/// </summary>
		private string m_ErrorMessage;

		/// <summary>
		/// メッセージ名
		/// </summary>
		protected string m_MessageName;

		/// <summary>
		/// エラーコード
		/// </summary>
		private ErrorCodeType m_ErrorCode;
		#endregion

		#region 生成

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GeneralBrowserDevResponse()
		{
			// A new response reports failure with ErrorUndefined until a handler sets Result to
			// true.
			m_Result = false;
			m_ErrorCode = ErrorCodeType.ErrorUndefined;
			m_ErrorMessage = String.Empty;
			m_MessageName = String.Empty;
		}
		#endregion

		#region I/F変換

		/// <summary>
		/// IF層への変換
		/// </summary>
		/// <returns>変換結果</returns>
		public Result ToResult()
		{
			Result target = new Result();
			// ErrorInfo is added below only for a failed result.
			target.ResultInfo = OAPConvert.ONOFF(this.Result);

			if (this.Result == true)
			{
				//Must be empty
			}
			else
			{
				//Maybe not empty.
				target.ErrorInfo = new ErrorInfo();
				// An ErrorCode cast from a number outside ErrorCodeType is sent as ErrorUndefined.
				if(Enum.IsDefined(typeof(ErrorCodeType), this.ErrorCode))
				{ 
					target.ErrorInfo.Code = ((int)this.ErrorCode).ToString();
				}
				else
				{
					target.ErrorInfo.Code = ((int)ErrorCodeType.ErrorUndefined).ToString();
				}

				target.ErrorInfo.Description = this.ErrorMessage;
			}
			
			return target;
		}

		/// <summary>
		/// IF層の構造をFacade層に変換
		/// </summary>
		/// <param name="source">i/f層の構造体</param>
		/// <exception cref="System.ArgumentNullException">source is null</exception>
		public virtual void Parse(Result source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			//result has to be transfer before errorinfo transfered
			if (source.ResultInfo != null)
			{
				// Without ResultInfo, Result keeps its current value, which is false for a new
				// response.
				this.Result = OAPConvert.ONOFF(source.ResultInfo);
			}
			// Error details are read only for a failed result, so a success ignores any ErrorInfo
			// present.
			if (this.m_Result == false && source.ErrorInfo != null)
			{
				if (source.ErrorInfo.Code != null)
				{
					// Reset first, so a non-numeric or undefined code ends as ErrorUndefined
					// rather than keeping an earlier value. A null code leaves ErrorCode as it
					// was.
					this.ErrorCode = ErrorCodeType.ErrorUndefined;
					int errorCode;
					if (Int32.TryParse(source.ErrorInfo.Code, out errorCode))
					{
						if (Enum.IsDefined(typeof(ErrorCodeType), errorCode))
						{
							this.ErrorCode = (ErrorCodeType) errorCode;
						}
					}
				}
				else
				{
					// Nothing.
				}
				// Copied even when null, which replaces the empty default.
				this.ErrorMessage = source.ErrorInfo.Description;
			}
		}
		
		/// <summary>
		/// アプリケーションレベルのエラー結果用の ErrorInfoを作成
		/// </summary>
		/// <param name="description">詳細</param>
		/// <param name="errorCode">エラーコード</param>
		/// <returns>ErrorInfo</returns>
		internal static Result GetNackResultByApplicationError(string description, string errorCode)
		{
			// Unlike ToResult, the error code is passed through as given without checking it
			// against ErrorCodeType. The description is appended after the fixed text.
			Result result = new Result();	// Result/
			result.ResultInfo = "2";		// NACK
			result.ErrorInfo = new ErrorInfo();	// ErrorInfo/
			result.ErrorInfo.Code = errorCode;	// Code/
			result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;	// Description/

			return result;
		}
		#endregion

		#region 外部取得用プロパティ
		/// <summary>
		/// 実行結果
		/// </summary>
		public bool Result 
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

		/// <summary>
		/// エラーコード
		/// </summary>
		public ErrorCodeType ErrorCode 
		{
			get
			{
				return m_ErrorCode;
			}
			set
			{
				m_ErrorCode = value;
			}
		}

		/// <summary>
		/// エラーメッセージ
		/// </summary>
		public string ErrorMessage 
		{
			get 
			{
				return m_ErrorMessage;
			}
			set 
			{
				m_ErrorMessage = value;
			}
		}

		/// <summary>
		/// OpenAPIメッセージ名
		/// </summary>
		public string OpenAPIMessageName 
		{
			get 
			{
				return m_MessageName;
			}
		}
		#endregion
    }
}
