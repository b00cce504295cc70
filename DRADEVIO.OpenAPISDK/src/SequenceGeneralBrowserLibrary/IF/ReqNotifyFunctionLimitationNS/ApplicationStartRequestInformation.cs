/*
 * Groups the per-application settings of a function limitation request: copy, fax scan, box,
 * browser, image panel, my panel, application list and OpenAPI application. Each of the eight
 * parts is optional and starts as null. Clone makes a deep copy by cloning only the parts that are
 * set, and Equals compares the parts one after another in the same fixed order, stopping at the
 * first difference. A part that is null on one side and set on the other makes the objects
 * unequal, while two null parts count as a match.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// アプリケーション開始要求に関する設定を表すクラスです。
    /// </summary>
    public class ApplicationStartRequestInformation
    {
        /// <summary>
        /// コピーアプリケーションに関する設定を指定します。
        /// </summary>
        private CopyInformation m_CopyInformation;

        /// <summary>
        /// FAXスキャンアプリケーションに関する設定を指定します。
        /// </summary>
        private FaxScanInformation m_FaxScanInformation;

        /// <summary>
        /// ボックスアプリケーションに関する設定を指定します。
        /// </summary>
        private BoxInformation m_BoxInformation;

        /// <summary>
        /// ブラウザに関する設定を指定します。
        /// </summary>
        private BrowserInformation m_BrowserInformation;

        /// <summary>
        /// 画像パネルに関する設定を指定します。
        /// </summary>
        private ImagePanelInformation m_ImagePanelInformation;

        /// <summary>
        /// マイパネルに関する設定を指定します。
        /// </summary>
        private MyPanelInformation m_MyPanelInformation;

        /// <summary>
        /// アプリケーションリストに関する設定を指定します。
        /// </summary>
        private ApplicationListInformation m_ApplicationListInformation;

        /// <summary>
        /// OpenAPIアプリケーションに関する設定を指定します。
        /// </summary>
        private OpenAPIApplicationInformation m_OpenAPIApplicationInformation;

        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        public ApplicationStartRequestInformation()
        {
            // Setting every part to null fixes the starting rule that Clone and Equals depend on:
            // a null part means that application carries no setting, and it is neither copied nor
            // compared beyond a null check.
            m_CopyInformation = null;
            m_FaxScanInformation = null;
            m_BoxInformation = null;
            m_BrowserInformation = null;
            m_ImagePanelInformation = null;
            m_MyPanelInformation = null;
            m_ApplicationListInformation = null;
            m_OpenAPIApplicationInformation = null;
        }

        /// <summary>
        /// このオブジェクトを複製したオブジェクトを返します。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ApplicationStartRequestInformation Clone()
        {
            // The fresh instance already holds null for every part, so any part this object lacks
            // stays null in the copy without extra code.
            ApplicationStartRequestInformation clone = new ApplicationStartRequestInformation();
            if (m_CopyInformation != null)
            {
                // Each set part is replaced by its own Clone, so editing the copy's settings does
                // not change this object's settings.
                clone.CopyInformation = this.m_CopyInformation.Clone();
            }
            if (m_FaxScanInformation != null)
            {
                clone.FaxScanInformation = this.m_FaxScanInformation.Clone();
            }
            if (m_BoxInformation != null)
            {
                // BoxInformation.Clone copies its single Enable string into a new object, so the
                // box part of the copy is separate.
                clone.BoxInformation = this.m_BoxInformation.Clone();
            }
            if (m_BrowserInformation != null)
            {
                // BrowserInformation.Clone copies its single Enable string in the same way.
                clone.BrowserInformation = this.m_BrowserInformation.Clone();
            }
            if (m_ImagePanelInformation != null)
            {
                clone.ImagePanelInformation = this.m_ImagePanelInformation.Clone();
            }
            if (m_MyPanelInformation != null)
            {
                clone.MyPanelInformation = this.m_MyPanelInformation.Clone();
            }
            if (m_ApplicationListInformation != null)
            {
                // ApplicationListInformation.Clone likewise copies its Enable string into a new
                // object.
                clone.ApplicationListInformation = this.m_ApplicationListInformation.Clone();
            }
            if (m_OpenAPIApplicationInformation != null)
            {
                // A part added to this class has to be handled here, in Equals and in the
                // constructor; a part missed here would be null in every copy.
                clone.OpenAPIApplicationInformation = this.m_OpenAPIApplicationInformation.Clone();
            }
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトがこのオブジェクトと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>2つのオブジェクトが等しい時にtrue</returns>
        public bool Equals(ApplicationStartRequestInformation obj)
        {
            // A null argument returns false at once.
            if (obj != null)
            {
                // Null on exactly one side returns false; for example, this object with a
                // CopyInformation and the other without one are unequal even if every other part
                // matches.
                if ((m_CopyInformation == null && obj.CopyInformation != null)
                    || (m_CopyInformation != null && obj.CopyInformation == null))
                {
                    return false;
                }
                if ((m_CopyInformation != null && obj.CopyInformation != null))
                {
                    // The other object's part does the comparing, with this object's part as the
                    // argument.
                    if (!obj.CopyInformation.Equals(m_CopyInformation))
                    {
                        return false;
                    }
                }
                if ((m_FaxScanInformation == null && obj.FaxScanInformation != null)
                    || (m_FaxScanInformation != null && obj.FaxScanInformation == null))
                {
                    return false;
                }
                if ((m_FaxScanInformation != null && obj.FaxScanInformation != null))
                {
                    if (!obj.FaxScanInformation.Equals(m_FaxScanInformation))
                    {
                        return false;
                    }
                }
                // BoxInformation.Equals compares its Enable strings ordinally, so a box flag of
                // "true" against "True" ends the comparison with false.
                if ((m_BoxInformation == null && obj.BoxInformation != null)
                    || (m_BoxInformation != null && obj.BoxInformation == null))
                {
                    return false;
                }
                if ((m_BoxInformation != null && obj.BoxInformation != null))
                {
                    if (!obj.BoxInformation.Equals(m_BoxInformation))
                    {
                        return false;
                    }
                }
                // The browser part follows the same rule: BrowserInformation.Equals compares its
                // Enable strings ordinally and case-sensitively.
                if ((m_BrowserInformation == null && obj.BrowserInformation != null)
                    || (m_BrowserInformation != null && obj.BrowserInformation == null))
                {
                    return false;
                }
                if ((m_BrowserInformation != null && obj.BrowserInformation != null))
                {
                    if (!obj.BrowserInformation.Equals(m_BrowserInformation))
                    {
                        return false;
                    }
                }
                if ((m_ImagePanelInformation == null && obj.ImagePanelInformation != null)
                    || (m_ImagePanelInformation != null && obj.ImagePanelInformation == null))
                {
                    return false;
                }
                if ((m_ImagePanelInformation != null && obj.ImagePanelInformation != null))
                {
                    if (!obj.ImagePanelInformation.Equals(m_ImagePanelInformation))
                    {
                        return false;
                    }
                }
                if ((m_MyPanelInformation == null && obj.MyPanelInformation != null)
                    || (m_MyPanelInformation != null && obj.MyPanelInformation == null))
                {
                    return false;
                }
                if ((m_MyPanelInformation != null && obj.MyPanelInformation != null))
                {
                    if (!obj.MyPanelInformation.Equals(m_MyPanelInformation))
                    {
                        return false;
                    }
                }
                // ApplicationListInformation.Equals also compares its Enable string exactly, with
                // two null flags counting as equal.
                if ((m_ApplicationListInformation == null && obj.ApplicationListInformation != null)
                    || (m_ApplicationListInformation != null && obj.ApplicationListInformation == null))
                {
                    return false;
                }
                if ((m_ApplicationListInformation != null && obj.ApplicationListInformation != null))
                {
                    if (!obj.ApplicationListInformation.Equals(m_ApplicationListInformation))
                    {
                        return false;
                    }
                }
                if ((m_OpenAPIApplicationInformation == null && obj.OpenAPIApplicationInformation != null)
                    || (m_OpenAPIApplicationInformation != null && obj.OpenAPIApplicationInformation == null))
                {
                    return false;
                }
                if ((m_OpenAPIApplicationInformation != null && obj.OpenAPIApplicationInformation != null))
                {
                    if (!obj.OpenAPIApplicationInformation.Equals(m_OpenAPIApplicationInformation))
                    {
                        return false;
                    }
                }
                // Reached only when all eight parts passed both their null check and, where set,
                // their own Equals; two freshly built instances, with every part null, end here
                // and compare equal.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// コピーアプリケーションに関する設定を取得または設定します。
        /// </summary>
        public CopyInformation CopyInformation
        {
            get 
            { 
                return m_CopyInformation;
            }
            set 
            {
                // The reference is stored as given, so the caller and this object share that part
                // until Clone is used.
                m_CopyInformation = value;
            }
        }

        /// <summary>
        /// FAXスキャンアプリケーションに関する設定を取得または設定します。
        /// </summary>
        public FaxScanInformation FaxScanInformation
        {
            get 
            { 
                return m_FaxScanInformation;
            }
            set 
            {
                m_FaxScanInformation = value;
            }
        }

        /// <summary>
        /// ボックスアプリケーションに関する設定を取得または設定します。
        /// </summary>
        public BoxInformation BoxInformation
        {
            get 
            { 
                return m_BoxInformation;
            }
            set 
            {
                m_BoxInformation = value;
            }
        }

        /// <summary>
        /// ブラウザに関する設定を取得または設定します。
        /// </summary>
        public BrowserInformation BrowserInformation
        {
            get 
            { 
                return m_BrowserInformation;
            }
            set 
            {
                m_BrowserInformation = value;
            }
        }

        /// <summary>
        /// 画像パネルに関する設定を取得または設定します。
        /// </summary>
        public ImagePanelInformation ImagePanelInformation
        {
            get 
            { 
                return m_ImagePanelInformation;
            }
            set 
            {
                m_ImagePanelInformation = value;
            }
        }

        /// <summary>
        /// マイパネルに関する設定を取得または設定します。
        /// </summary>
        public MyPanelInformation MyPanelInformation
        {
            get 
            { 
                return m_MyPanelInformation;
            }
            set 
            {
                m_MyPanelInformation = value;
            }
        }

        /// <summary>
        /// アプリケーションリストに関する設定を取得または設定します。
        /// </summary>
        public ApplicationListInformation ApplicationListInformation
        {
            get 
            { 
                return m_ApplicationListInformation;
            }
            set 
            {
                m_ApplicationListInformation = value;
            }
        }

        /// <summary>
        /// OpenAPIアプリケーションに関する設定を取得または設定します。
        /// </summary>
        public OpenAPIApplicationInformation OpenAPIApplicationInformation
        {
            get 
            { 
                return m_OpenAPIApplicationInformation;
            }
            set 
            {
                m_OpenAPIApplicationInformation = value;
            }
        }
    }
}
