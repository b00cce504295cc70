/*
 * Holds which time display formats are selectable as three booleans, NotDisplay, hm and Hm. It
 * converts them to and from the string-coded lists of TimeKindSelectionItem and
 * JimonTimeKindSelectionItem. Each Parse overload clears all three flags, then sets one flag per
 * recognised code. Each To method creates a new item listing the codes of the set flags in a fixed
 * order. Both item kinds share the same flags, so the last Parse decides what either To method
 * returns.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings
{
    /// <summary>
    /// ステート登録の場合日付・時刻印字時の時刻表示形式選択可否を格納するクラスです
    /// </summary>
    public class PrintTimeFormatSelectable : object
    {

        #region "メンバ変数"
        /// <summary>
        /// 時刻表示形式ボタン(時刻を印字しない)
        /// </summary>
        private bool m_NotDisplay;

        /// <summary>
        /// 時刻表示形式ボタン(時:分の形式)
        /// </summary>
        private bool m_hm;

        /// <summary>
        /// 時刻表示形式ボタン(ＡＭ/ＰＭ:時:分の形式)
        /// </summary>
        private bool m_Hm;
        #endregion

        #region "メソッド"
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        public PrintTimeFormatSelectable()
        {
            // All three formats start unselectable, so a new instance converts to an empty list.
            m_NotDisplay = false;
            m_hm = false;
            m_Hm = false;
        }

        /// <summary>
        /// 日時印字の時刻表示形式取得結果を保持します。
        /// </summary>
        /// <param name="source">パラメータ</param>
        public void Parse(TimeKindSelectionItem source)
        {
            // チェック
            if (source == null)
            {
                // Rejected before the reset, so a null argument keeps the current flags.
                throw new SDKLibraryArgumentNullException("source");
            }
            // パラメータを解析し、メンバ変数値を設定
            m_NotDisplay = false;
            m_hm = false;
            m_Hm = false;
            // The flags were just cleared, so a missing list or an ArraySize of the string "0"
            // leaves no format selectable.
            if ((source.TimeKindModeList != null) && (source.TimeKindModeList.ArraySize != "0"))
            {
                string[] typeList = source.TimeKindModeList.TimeKindMode;
                foreach (string paramType in typeList)
                {
                    // Int32.Parse throws on non-integer or out-of-range text; numbers matching no
                    // case are ignored. The flags are not exclusive, so a list naming all three
                    // codes sets all three.
                    switch ((PrintTimeFormatType)System.Int32.Parse(paramType))
                    {
                        case PrintTimeFormatType.NotDisplay:
                            m_NotDisplay = true;
                            break;
                        case PrintTimeFormatType.hm:
                            m_hm = true;
                            break;
                        case PrintTimeFormatType.Hm:
                            m_Hm = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 日時印字の時刻表示形式を指定する引数を返却します。
        /// </summary>
        /// <returns>日時印字の時刻表示形式を指定する引数</returns>
        public TimeKindSelectionItem ToTimeKindSelectionItem()
        {
            TimeKindSelectionItem retItem = new TimeKindSelectionItem();
            retItem.TimeKindModeList = new TimeKindModeList();
            // Codes are appended in the order NotDisplay, hm, Hm, each at most once. For example,
            // a parsed list of Hm, NotDisplay comes back as NotDisplay then Hm.
            if (m_NotDisplay)
            {
                retItem.TimeKindModeList.Add(((System.Int32)PrintTimeFormatType.NotDisplay).ToString());
            }
            if (m_hm)
            {
                retItem.TimeKindModeList.Add(((System.Int32)PrintTimeFormatType.hm).ToString());
            }
            if (m_Hm)
            {
                retItem.TimeKindModeList.Add(((System.Int32)PrintTimeFormatType.Hm).ToString());
            }
            return retItem;
        }

        /// <summary>
        /// 時刻表示形式情報を格納する
        /// </summary>
        /// <param name="source">パラメータ</param>
        public void Parse(JimonTimeKindSelectionItem source)
        {
            // チェック
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // パラメータを解析し、メンバ変数値を設定
            m_NotDisplay = false;
            m_hm = false;
            m_Hm = false;
            // Same rule as the other overload: a missing list or an ArraySize of "0" skips
            // parsing.
            if ((source.JimonTimeKindModeList != null) && (source.JimonTimeKindModeList.ArraySize != "0"))
            {
                string[] typeList = source.JimonTimeKindModeList.JimonTimeKindMode;
                foreach (string paramType in typeList)
                {
                    // Parse failures throw and unknown numbers are skipped, exactly as for
                    // TimeKindSelectionItem.
                    switch ((PrintTimeFormatType)System.Int32.Parse(paramType))
                    {
                        case PrintTimeFormatType.NotDisplay:
                            m_NotDisplay = true;
                            break;
                        case PrintTimeFormatType.hm:
                            m_hm = true;
                            break;
                        case PrintTimeFormatType.Hm:
                            m_Hm = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 指定された時刻表示形式情報を返却する
        /// </summary>
        /// <returns>指定された時刻表示形式情報</returns>
        public JimonTimeKindSelectionItem ToJimonTimeKindSelectionItem()
        {
            // Same fixed order as ToTimeKindSelectionItem, so flags parsed from either item kind
            // can be written out as this one.
            JimonTimeKindSelectionItem retItem = new JimonTimeKindSelectionItem();
            retItem.JimonTimeKindModeList = new JimonTimeKindModeList();
            if (m_NotDisplay)
            {
                retItem.JimonTimeKindModeList.Add(((System.Int32)PrintTimeFormatType.NotDisplay).ToString());
            }
            if (m_hm)
            {
                retItem.JimonTimeKindModeList.Add(((System.Int32)PrintTimeFormatType.hm).ToString());
            }
            if (m_Hm)
            {
                retItem.JimonTimeKindModeList.Add(((System.Int32)PrintTimeFormatType.Hm).ToString());
            }
            return retItem;
        }
        #endregion

        #region "プロパティ"
        /// <summary>
        /// 時刻を印字しない選択可否
        /// </summary>
        public bool NotDisplay
        {
            get { return m_NotDisplay; }
            set { m_NotDisplay = value; }
        }

        /// <summary>
        /// 時:分の形式選択可否
        /// </summary>
        public bool hm
        {
            // Setting this directly changes what both To methods emit, until the next Parse clears
            // it.
            get { return m_hm; }
            set { m_hm = value; }
        }

        /// <summary>
        /// ＡＭ/ＰＭ:時:分の形式選択可否
        /// </summary>
        public bool Hm
        {
            get { return m_Hm; }
            set { m_Hm = value; }
        }
        #endregion
    }
}
