/*
 * Holds which stamp positions are selectable as nine booleans, one per cell of a three-by-three
 * layout. It converts those flags to and from the string-coded position lists of page-number and
 * date selection items. Each Parse overload clears all nine flags, then sets one flag per
 * recognised code. Each To method builds a fresh item listing one code per set flag, in a fixed
 * row-by-row order. Page-number and date items share the same flags, so either kind can be parsed
 * and either kind produced. The properties can adjust individual positions between those calls.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings
{
    /// <summary>
    /// ステート登録の場合スタンプ位置選択可否を格納するクラスです
    /// </summary>
    public class PrintStampPositionSelectable : object
    {

        #region "メンバ変数"

        /// <summary>
        /// スタンプ位置ボタン(左上)
        /// </summary>
        private bool m_TopLeft;

        /// <summary>
        /// スタンプ位置ボタン(上)
        /// </summary>
        private bool m_Top;

        /// <summary>
        /// スタンプ位置ボタン(右上)
        /// </summary>
        private bool m_TopRight;

        /// <summary>
        /// スタンプ位置ボタン(左)
        /// </summary>
        private bool m_Left;

        /// <summary>
        /// スタンプ位置ボタン(中央)
        /// </summary>
        private bool m_Center;

        /// <summary>
        /// スタンプ位置ボタン(右)
        /// </summary>
        private bool m_Right;

        /// <summary>
        /// スタンプ位置ボタン(左下)
        /// </summary>
        private bool m_BottomLeft;

        /// <summary>
        /// スタンプ位置ボタン(下)
        /// </summary>
        private bool m_Bottom;

        /// <summary>
        /// スタンプ位置ボタン(右下)
        /// </summary>
        private bool m_BottomRight;


        #endregion

        #region "メソッド"
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        public PrintStampPositionSelectable()
        {
            // Every position starts unselectable, so converting a new instance yields an empty
            // position list.
            m_TopLeft = false;
            m_Top = false;
            m_TopRight = false;
            m_Left = false;
            m_Center = false;
            m_Right = false;
            m_BottomLeft = false;
            m_Bottom = false;
            m_BottomRight = false;
        }

        /// <summary>
        /// ページ番号印字時のスタンプ位置種別取得結果を保持します。
        /// </summary>
        /// <param name="source">パラメータ</param>
        public void Parse(PagePositionSelectionItem source)
        {
            // チェック
            if (source == null)
            {
                // Thrown before the reset below, so a null argument leaves the previous flags
                // intact.
                throw new SDKLibraryArgumentNullException("source");
            }
            // パラメータを解析し、メンバ変数値を設定
            m_TopLeft = false;
            m_Top = false;
            m_TopRight = false;
            m_Left = false;
            m_Center = false;
            m_Right = false;
            m_BottomLeft = false;
            m_Bottom = false;
            m_BottomRight = false;
            // A missing list, or an ArraySize equal to the string "0", skips parsing and leaves
            // every position unselectable.
            if ((source.PagePositionModeList != null) && (source.PagePositionModeList.ArraySize != "0"))
            {
                // Each entry is a decimal integer string that is cast to PrintStampPositionType;
                // entries may come in any order.
                string[] typeList = source.PagePositionModeList.PagePositionMode;
                foreach (string paramType in typeList)
                {
                    // Int32.Parse throws on non-numeric or out-of-range text, leaving only the
                    // positions from earlier entries set. A number that matches no case is skipped
                    // silently, and repeated codes just set their flag again.
                    switch ((PrintStampPositionType)System.Int32.Parse(paramType))
                    {
                        case PrintStampPositionType.TopLeft:
                            m_TopLeft = true;
                            break;
                        case PrintStampPositionType.Top:
                            m_Top = true;
                            break;
                        case PrintStampPositionType.TopRight:
                            m_TopRight = true;
                            break;
                        case PrintStampPositionType.Left:
                            m_Left = true;
                            break;
                        case PrintStampPositionType.Center:
                            m_Center = true;
                            break;
                        case PrintStampPositionType.Right:
                            m_Right = true;
                            break;
                        case PrintStampPositionType.BottomLeft:
                            m_BottomLeft = true;
                            break;
                        case PrintStampPositionType.Bottom:
                            m_Bottom = true;
                            break;
                        case PrintStampPositionType.BottomRight:
                            m_BottomRight = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// ページ番号印字時のスタンプ位置種別を指定する引数を返却します。
        /// </summary>
        /// <returns>ページ番号印字時のスタンプ位置種別を指定する引数</returns>
        public PagePositionSelectionItem ToPagePositionSelectionItem()
        {
            // A new item and list are built on each call, so the caller may modify the result
            // without affecting this instance.
            PagePositionSelectionItem retItem = new PagePositionSelectionItem();
            retItem.PagePositionModeList = new PagePositionModeList();
            // Positions are appended row by row: top-left, top, top-right, left, center, right,
            // bottom-left, bottom, bottom-right, each at most once. For example, a parsed list of
            // bottom-right, center, bottom-right comes back as center then bottom-right. With no
            // flag set, the list stays empty but not null.
            if (m_TopLeft)
            {
                // The enum value is cast to Int32 and written as a decimal string, the same form
                // Parse accepts.
                retItem.PagePositionModeList.Add(((System.Int32)PrintStampPositionType.TopLeft).ToString());
            }
            if (m_Top)
            {
                retItem.PagePositionModeList.Add(((System.Int32)PrintStampPositionType.Top).ToString());
            }
            if (m_TopRight)
            {
                retItem.PagePositionModeList.Add(((System.Int32)PrintStampPositionType.TopRight).ToString());
            }
            if (m_Left)
            {
                retItem.PagePositionModeList.Add(((System.Int32)PrintStampPositionType.Left).ToString());
            }
            if (m_Center)
            {
                retItem.PagePositionModeList.Add(((System.Int32)PrintStampPositionType.Center).ToString());
            }
            if (m_Right)
            {
                retItem.PagePositionModeList.Add(((System.Int32)PrintStampPositionType.Right).ToString());
            }
            if (m_BottomLeft)
            {
                retItem.PagePositionModeList.Add(((System.Int32)PrintStampPositionType.BottomLeft).ToString());
            }
            if (m_Bottom)
            {
                retItem.PagePositionModeList.Add(((System.Int32)PrintStampPositionType.Bottom).ToString());
            }
            if (m_BottomRight)
            {
                retItem.PagePositionModeList.Add(((System.Int32)PrintStampPositionType.BottomRight).ToString());
            }
            return retItem;
        }

        /// <summary>
        /// 日付印字時のスタンプ位置種別取得結果を保持します。
        /// </summary>
        /// <param name="source">パラメータ</param>
        public void Parse(DatePositionSelectionItem source)
        {
            // チェック
            if (source == null)
            {
                // Same checks and order of steps as the page-number overload, but reading
                // DatePositionModeList into the same nine flags; the last Parse called wins.
                throw new SDKLibraryArgumentNullException("source");
            }
            // パラメータを解析し、メンバ変数値を設定
            m_TopLeft = false;
            m_Top = false;
            m_TopRight = false;
            m_Left = false;
            m_Center = false;
            m_Right = false;
            m_BottomLeft = false;
            m_Bottom = false;
            m_BottomRight = false;
            // As in the page-number overload, no list or an ArraySize of "0" means no selectable
            // positions.
            if ((source.DatePositionModeList != null) && (source.DatePositionModeList.ArraySize != "0"))
            {
                string[] typeList = source.DatePositionModeList.DatePositionMode;
                foreach (string paramType in typeList)
                {
                    // Bad text throws part-way, and unrecognised numbers are ignored, just as for
                    // page-number positions.
                    switch ((PrintStampPositionType)System.Int32.Parse(paramType))
                    {
                        case PrintStampPositionType.TopLeft:
                            m_TopLeft = true;
                            break;
                        case PrintStampPositionType.Top:
                            m_Top = true;
                            break;
                        case PrintStampPositionType.TopRight:
                            m_TopRight = true;
                            break;
                        case PrintStampPositionType.Left:
                            m_Left = true;
                            break;
                        case PrintStampPositionType.Center:
                            m_Center = true;
                            break;
                        case PrintStampPositionType.Right:
                            m_Right = true;
                            break;
                        case PrintStampPositionType.BottomLeft:
                            m_BottomLeft = true;
                            break;
                        case PrintStampPositionType.Bottom:
                            m_Bottom = true;
                            break;
                        case PrintStampPositionType.BottomRight:
                            m_BottomRight = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 日付印字時のスタンプ位置種別を指定する引数を返却します。
        /// </summary>
        /// <returns>日付印字時のスタンプ位置種別を指定する引数</returns>
        public DatePositionSelectionItem ToDatePositionSelectionItem()
        {
            // Uses the same row-by-row order as ToPagePositionSelectionItem, so positions parsed
            // from a page-number item can be emitted as a date item unchanged.
            DatePositionSelectionItem retItem = new DatePositionSelectionItem();
            retItem.DatePositionModeList = new DatePositionModeList();
            // Each set flag contributes exactly one code, so the list holds between zero and nine
            // entries.
            if (m_TopLeft)
            {
                retItem.DatePositionModeList.Add(((System.Int32)PrintStampPositionType.TopLeft).ToString());
            }
            if (m_Top)
            {
                retItem.DatePositionModeList.Add(((System.Int32)PrintStampPositionType.Top).ToString());
            }
            if (m_TopRight)
            {
                retItem.DatePositionModeList.Add(((System.Int32)PrintStampPositionType.TopRight).ToString());
            }
            if (m_Left)
            {
                retItem.DatePositionModeList.Add(((System.Int32)PrintStampPositionType.Left).ToString());
            }
            if (m_Center)
            {
                retItem.DatePositionModeList.Add(((System.Int32)PrintStampPositionType.Center).ToString());
            }
            if (m_Right)
            {
                retItem.DatePositionModeList.Add(((System.Int32)PrintStampPositionType.Right).ToString());
            }
            if (m_BottomLeft)
            {
                retItem.DatePositionModeList.Add(((System.Int32)PrintStampPositionType.BottomLeft).ToString());
            }
            if (m_Bottom)
            {
                retItem.DatePositionModeList.Add(((System.Int32)PrintStampPositionType.Bottom).ToString());
            }
            if (m_BottomRight)
            {
                retItem.DatePositionModeList.Add(((System.Int32)PrintStampPositionType.BottomRight).ToString());
            }
            return retItem;
        }
        #endregion

        #region "プロパティ"
        /// <summary>
        /// スタンプ位置左上選択可否
        /// </summary>
        public bool TopLeft
        {
            // Setting a position property directly alters what both To methods emit, until the
            // next Parse resets all nine flags.
            get { return m_TopLeft; }
            set { m_TopLeft = value; }
        }

        /// <summary>
        /// スタンプ位置上選択可否
        /// </summary>
        public bool Top
        {
            get { return m_Top; }
            set { m_Top = value; }
        }

        /// <summary>
        /// スタンプ位置右上選択可否
        /// </summary>
        public bool TopRight
        {
            get { return m_TopRight; }
            set { m_TopRight = value; }
        }

        /// <summary>
        /// スタンプ位置左選択可否
        /// </summary>
        public bool Left
        {
            get { return m_Left; }
            set { m_Left = value; }
        }

        /// <summary>
        /// スタンプ位置中央選択可否
        /// </summary>
        public bool Center
        {
            get { return m_Center; }
            set { m_Center = value; }
        }

        /// <summary>
        /// スタンプ位置右選択可否
        /// </summary>
        public bool Right
        {
            get { return m_Right; }
            set { m_Right = value; }
        }

        /// <summary>
        /// スタンプ位置左下選択可否
        /// </summary>
        public bool BottomLeft
        {
            get { return m_BottomLeft; }
            set { m_BottomLeft = value; }
        }

        /// <summary>
        /// スタンプ位置下選択可否
        /// </summary>
        public bool Bottom
        {
            get { return m_Bottom; }
            set { m_Bottom = value; }
        }

        /// <summary>
        /// スタンプ位置右下選択可否
        /// </summary>
        public bool BottomRight
        {
            // Nothing makes the positions exclusive; any mix of the nine flags can be true at once
            // and all of them are emitted.
            get { return m_BottomRight; }
            set { m_BottomRight = value; }
        }
        #endregion
    }
    }
