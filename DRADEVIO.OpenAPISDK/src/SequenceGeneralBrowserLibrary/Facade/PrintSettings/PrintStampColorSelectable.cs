/*
 * Holds which stamp print colors are selectable as seven booleans, and converts between those
 * flags and the string-coded color lists carried by page-number and date selection items. Each
 * Parse overload clears every flag, then sets one flag per recognised code in the incoming list.
 * Each To method builds a new item whose list holds one code for every flag that is set. Both item
 * kinds read and write the same flags, so a page-number item can be parsed and a date item
 * produced from the result. The properties let callers change flags between a Parse and a To call.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings
{
    /// <summary>
    ///  ステート登録の場合印字色選択可否を格納するクラスです
    /// </summary>
    public class PrintStampColorSelectable : object
    {

        #region "メンバ変数"
        /// <summary>
        /// 代替え色ボタン(黒)
        /// </summary>
        private bool m_Black;

        /// <summary>
        /// 代替え色ボタン(赤)
        /// </summary>
        private bool m_Red;

        /// <summary>
        /// 代替え色ボタン(青)
        /// </summary>
        private bool m_Blue;

        /// <summary>
        /// 代替え色ボタン(緑)
        /// </summary>
        private bool m_Green;

        /// <summary>
        /// 代替え色ボタン(黄)
        /// </summary>
        private bool m_Yellow;

        /// <summary>
        /// 代替え色ボタン(シアン)
        /// </summary>
        private bool m_Cyan;

        /// <summary>
        /// 代替え色ボタン(マゼンタ)
        /// </summary>
        private bool m_Magenta;

        #endregion

        #region "メソッド"
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        public PrintStampColorSelectable()
        {
            // All flags start false, so a freshly built instance converts to an item whose color
            // list is empty.
            m_Black = false;
            m_Red = false;
            m_Blue = false;
            m_Green = false;
            m_Yellow = false;
            m_Cyan = false;
            m_Magenta = false;
        }

        /// <summary>
        /// ページ番号印字時の印字色種別取得結果を保持します。
        /// </summary>
        /// <param name="source">パラメータ</param>
        public void Parse(PageColorSelectionItem source)
        {
            // チェック
            if (source == null)
            {
                // The null check comes before any flag is touched, so after this exception the
                // instance keeps whatever it held before the call.
                throw new SDKLibraryArgumentNullException("source");
            }
            // パラメータを解析し、メンバ変数値を設定
            m_Black = false;
            m_Red = false;
            m_Blue = false;
            m_Green = false;
            m_Yellow = false;
            m_Cyan = false;
            m_Magenta = false;
            // Every flag was cleared just above, so colors from an earlier Parse never carry over.
            // When the list is missing, or its ArraySize is the string "0", the result is no
            // selectable colors at all.
            if ((source.PageColorModeList != null) && (source.PageColorModeList.ArraySize != "0"))
            {
                // Each entry is read as a decimal integer and cast to PrintStampColorType; the
                // order of entries does not matter.
                string[] typeList = source.PageColorModeList.PageColorMode;
                foreach (string paramType in typeList)
                {
                    // Int32.Parse throws on text that is not an integer or is outside the Int32
                    // range, leaving only the flags of earlier entries set. A number matching none
                    // of the cases falls through the switch and is ignored, and a code listed
                    // twice just sets the same flag twice.
                    switch ((PrintStampColorType)System.Int32.Parse(paramType))
                    {
                        case PrintStampColorType.Black:
                            m_Black = true;
                            break;
                        case PrintStampColorType.Red:
                            m_Red = true;
                            break;
                        case PrintStampColorType.Blue:
                            m_Blue = true;
                            break;
                        case PrintStampColorType.Green:
                            m_Green = true;
                            break;
                        case PrintStampColorType.Yellow:
                            m_Yellow = true;
                            break;
                        case PrintStampColorType.Cyan:
                            m_Cyan = true;
                            break;
                        case PrintStampColorType.Magenta:
                            m_Magenta = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// ページ番号印字時の印字色種別を指定する引数を返却します。
        /// </summary>
        /// <returns>ページ番号印字時の印字色種別を指定する引数</returns>
        public PageColorSelectionItem ToPageColorSelectionItem()
        {
            // A new item and a new list are created on every call, so later changes to the
            // returned item do not touch these flags.
            PageColorSelectionItem retItem = new PageColorSelectionItem();
            retItem.PageColorModeList = new PageColorModeList();
            // Codes are appended in the fixed order black, red, blue, green, yellow, cyan,
            // magenta, each at most once, whatever order Parse saw them in. For example, a parsed
            // list of magenta, black, magenta comes back as black then magenta. With no flag set,
            // the list is left empty rather than null.
            if (m_Black)
            {
                // The code is the enum value cast to Int32 and written as a decimal string, the
                // same form Parse reads back.
                retItem.PageColorModeList.Add(((System.Int32)PrintStampColorType.Black).ToString());
            }
            if (m_Red)
            {
                retItem.PageColorModeList.Add(((System.Int32)PrintStampColorType.Red).ToString());
            }
            if (m_Blue)
            {
                retItem.PageColorModeList.Add(((System.Int32)PrintStampColorType.Blue).ToString());
            }
            if (m_Green)
            {
                retItem.PageColorModeList.Add(((System.Int32)PrintStampColorType.Green).ToString());
            }
            if (m_Yellow)
            {
                retItem.PageColorModeList.Add(((System.Int32)PrintStampColorType.Yellow).ToString());
            }
            if (m_Cyan)
            {
                retItem.PageColorModeList.Add(((System.Int32)PrintStampColorType.Cyan).ToString());
            }
            if (m_Magenta)
            {
                retItem.PageColorModeList.Add(((System.Int32)PrintStampColorType.Magenta).ToString());
            }
            return retItem;
        }

        /// <summary>
        /// 日付印字時の印字色種別取得結果を保持します。
        /// </summary>
        /// <param name="source">パラメータ</param>
        public void Parse(DateColorSelectionItem source)
        {
            // チェック
            if (source == null)
            {
                // Same steps as the page-number overload, but reading DateColorModeList. It
                // overwrites the same seven flags, so whichever Parse ran last decides what both
                // To methods emit.
                throw new SDKLibraryArgumentNullException("source");
            }
            // パラメータを解析し、メンバ変数値を設定
            m_Black = false;
            m_Red = false;
            m_Blue = false;
            m_Green = false;
            m_Yellow = false;
            m_Cyan = false;
            m_Magenta = false;
            // As above, a missing list or an ArraySize of "0" leaves every color unselectable.
            if ((source.DateColorModeList != null) && (source.DateColorModeList.ArraySize != "0"))
            {
                string[] typeList = source.DateColorModeList.DateColorMode;
                foreach (string paramType in typeList)
                {
                    // Unparseable text throws, and unknown numbers are skipped, exactly as in the
                    // page-number overload.
                    switch ((PrintStampColorType)System.Int32.Parse(paramType))
                    {
                        case PrintStampColorType.Black:
                            m_Black = true;
                            break;
                        case PrintStampColorType.Red:
                            m_Red = true;
                            break;
                        case PrintStampColorType.Blue:
                            m_Blue = true;
                            break;
                        case PrintStampColorType.Green:
                            m_Green = true;
                            break;
                        case PrintStampColorType.Yellow:
                            m_Yellow = true;
                            break;
                        case PrintStampColorType.Cyan:
                            m_Cyan = true;
                            break;
                        case PrintStampColorType.Magenta:
                            m_Magenta = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 日付印字時の印字色種別を指定する引数を返却します。
        /// </summary>
        /// <returns>日付印字時の印字色種別を指定する引数</returns>
        public DateColorSelectionItem ToDateColorSelectionItem()
        {
            // Uses the same fixed color order as ToPageColorSelectionItem, so flags parsed from a
            // page-number item can be re-emitted here as a date item.
            DateColorSelectionItem retItem = new DateColorSelectionItem();
            retItem.DateColorModeList = new DateColorModeList();
            if (m_Black)
            {
                retItem.DateColorModeList.Add(((System.Int32)PrintStampColorType.Black).ToString());
            }
            if (m_Red)
            {
                retItem.DateColorModeList.Add(((System.Int32)PrintStampColorType.Red).ToString());
            }
            if (m_Blue)
            {
                retItem.DateColorModeList.Add(((System.Int32)PrintStampColorType.Blue).ToString());
            }
            if (m_Green)
            {
                retItem.DateColorModeList.Add(((System.Int32)PrintStampColorType.Green).ToString());
            }
            if (m_Yellow)
            {
                retItem.DateColorModeList.Add(((System.Int32)PrintStampColorType.Yellow).ToString());
            }
            if (m_Cyan)
            {
                retItem.DateColorModeList.Add(((System.Int32)PrintStampColorType.Cyan).ToString());
            }
            if (m_Magenta)
            {
                retItem.DateColorModeList.Add(((System.Int32)PrintStampColorType.Magenta).ToString());
            }
            return retItem;
        }
        #endregion

        #region "プロパティ"
        /// <summary>
        /// 印字色黒選択可否
        /// </summary>
        public bool Black
        {
            // Assigning a property changes what both To methods emit, until the next Parse clears
            // every flag again.
            get { return m_Black; }
            set { m_Black = value; }
        }

        /// <summary>
        /// 印字色赤選択可否
        /// </summary>
        public bool Red
        {
            get { return m_Red; }
            set { m_Red = value; }
        }

        /// <summary>
        /// 印字色青選択可否
        /// </summary>
        public bool Blue
        {
            get { return m_Blue; }
            set { m_Blue = value; }
        }

        /// <summary>
        /// 印字色緑選択可否
        /// </summary>
        public bool Green
        {
            get { return m_Green; }
            set { m_Green = value; }
        }

        /// <summary>
        /// 印字色黄選択可否
        /// </summary>
        public bool Yellow
        {
            get { return m_Yellow; }
            set { m_Yellow = value; }
        }

        /// <summary>
        /// 印字色シアン選択可否
        /// </summary>
        public bool Cyan
        {
            get { return m_Cyan; }
            set { m_Cyan = value; }
        }

        /// <summary>
        /// 印字色マゼンタ選択可否
        /// </summary>
        public bool Magenta
        {
            // Like the other color properties, this is a plain field accessor with no validation;
            // any combination of flags may be set together.
            get { return m_Magenta; }
            set { m_Magenta = value; }
        }
        #endregion
    }
}
