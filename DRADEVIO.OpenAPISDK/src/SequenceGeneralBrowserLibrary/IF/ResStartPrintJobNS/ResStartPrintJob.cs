/*
 * Holds print-related data carriers and the response to a print-job start. PrintData pairs a
 * driver job ID with an in-memory print buffer, PJLData pairs one with a general stream, and
 * PJLParameter bundles a stream with an app node, a file name, a file type and an integer list.
 * None of these classes disposes the stream it holds. ResStartPrintJob derives from
 * DataModelsBase, holds only a result object, and follows the same forward-to-base XML, clone and
 * compare pattern as the other responses.
 */
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS
{
    /// <summary>
    /// Print command parameter class.
    /// </summary>
    public class PrintData
    {
        //instance fileds
        private string m_DriverJobID;
        /// <summary>
        /// Kept as a MemoryStream, so the buffer is held entirely in memory; the constructor leaves
        /// it null until assigned.
        /// </summary>
        private MemoryStream m_PrintStream;

        /// <summary>
        /// Constructor.
        /// </summary>
        public PrintData()
        {
            // m_DriverJobID is not set here, so it also starts as null.
            m_PrintStream = null;
        }

        /// <summary>
        /// Duplicate.
        /// </summary>
        /// <returns>PrintData</returns>
        public PrintData Clone()
        {
            PrintData aPrintData = new PrintData();
            if (m_DriverJobID != null)
            {
                // String.Clone returns the same instance, so this shares the ID exactly as plain
                // assignment would; strings are immutable, so that is enough.
                aPrintData.DriverJobID = (string)m_DriverJobID.Clone();
            }
            // The stream is shared, not copied: both instances refer to one MemoryStream, so
            // reading, writing or moving its position through either is seen by the other.
            aPrintData.PrintStream = m_PrintStream;
            return aPrintData;
        }

        /// <summary>
        /// check the equivalence of data.
        /// </summary>
        /// <param name="obj">PrintData</param>
        /// <returns>true:the same, false:there is a difference</returns>
        public bool Equals(PrintData obj)
        {
            if (obj != null)
            {
                if (obj.DriverJobID != null)
                {
                    // String.Equals is ordinal and case sensitive, and it returns false when
                    // m_DriverJobID is null.
                    if (!obj.DriverJobID.Equals(m_DriverJobID))
                    {
                        return false;
                    }
                }
                if (obj.PrintStream != null)
                {
                    // MemoryStream keeps Object.Equals, so this holds only when both refer to the
                    // same stream instance, not when two streams hold the same bytes.
                    if (!obj.PrintStream.Equals(m_PrintStream))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // A null argument never equals an instance.
                return false;
            }
        }

        /// <summary>
        /// Driver Job ID.
        /// </summary>
        public string DriverJobID
        {
            set
            {
                m_DriverJobID = value;
            }
            get
            {
                return m_DriverJobID;
            }
        }

        /// <summary>
        /// Print Data Buffer.
        /// </summary>
        public MemoryStream PrintStream
        {
            set
            {
                m_PrintStream = value;
            }
            get
            {
                return m_PrintStream;
            }
        }
    }

    /// <summary>
    /// Print parameter.
    /// </summary>
    public class PJLData
    {
        //instance fileds
        private string m_DriverJobID;
        /// <summary>
        /// Typed as the abstract Stream, so any stream kind can be stored; the constructor leaves
        /// it null.
        /// </summary>
        private Stream m_PJLStream;

        /// <summary>
        /// Constructor.
        /// </summary>
        public PJLData()
        {
            m_PJLStream = null;
        }

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>PJLData</returns>
        public PJLData Clone()
        {
            PJLData aPrintData = new PJLData();
            if (m_DriverJobID != null)
            {
                // String.Clone returns the same string instance, so the copy shares the ID.
                aPrintData.DriverJobID = (string)m_DriverJobID.Clone();
            }
            return aPrintData;
        }

        /// <summary>
        /// Equals method.
        /// </summary>
        /// <param name="obj">PJLData</param>
        /// <returns>true:the same, false:there is a difference</returns>
        public bool Equals(PJLData obj)
        {
            if (obj != null)
            {
                if (obj.DriverJobID != null)
                {
                    if (!obj.DriverJobID.Equals(m_DriverJobID))
                    {
                        return false;
                    }
                }
                if (obj.PJLStream != null)
                {
                    // Stream does not override Equals, so this compares stream identity, not
                    // content.
                    if (!obj.PJLStream.Equals(m_PJLStream))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Driver Job ID.
        /// </summary>
        public string DriverJobID
        {
            set
            {
                m_DriverJobID = value;
            }
            get
            {
                return m_DriverJobID;
            }
        }

        /// <summary>
        /// Print Data Buffer.
        /// </summary>
        public Stream PJLStream
        {
            set
            {
                m_PJLStream = value;
            }
            get
            {
                return m_PJLStream;
            }
        }
    }

    /// <summary>
    /// Print Number parameter.
    /// </summary>
    public class PJLParameter
    {
        //instance fileds
        private Stream m_PJLStream;

        /// <summary>
        /// These four fields get their defaults in the parameterless constructor: empty strings,
        /// the Undefine file type, and a null list.
        /// </summary>
        private string m_AppNode;
        private string m_FileName;
        private PrintFileTypes m_PrintFileTypes;
        /// <summary>
        /// Holds the array reference as given; the class never reads or validates its values.
        /// </summary>
        private int[] m_AnyParameterList;

        /// <summary>
        /// Constructor.
        /// </summary>
        public PJLParameter()
        {
            m_PJLStream = null;
            // Empty strings rather than null, so a PJLParameter built with the parameterless
            // constructor never exposes null for these two names unless a caller assigns null.
            m_AppNode = string.Empty;
            m_FileName = string.Empty;
            m_PrintFileTypes = PrintFileTypes.Undefine;
            m_AnyParameterList = null;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pjlStream">PJL Data Stream</param>
        /// <param name="appNode">App Node</param>
        /// <param name="fileName"> File Name</param>
        /// <param name="printFileType">Print File Type</param>
        /// <param name="anyParameterList">Any Parameter List</param>
        public PJLParameter(Stream pjlStream, string appNode, string fileName, PrintFileTypes printFileType, int[] anyParameterList) : this()
        {
            // The chained this() runs first, then every default is overwritten with the arguments
            // as given, so passing null for appNode or fileName replaces the empty-string defaults
            // with null.
            m_PJLStream = pjlStream;
            m_AppNode = appNode;
            m_FileName = fileName;
            m_PrintFileTypes = printFileType;
            // The array is stored by reference, so later changes to the caller's array show
            // through AnyParameterList.
            m_AnyParameterList = anyParameterList;
        }

        /// <summary>
        /// Print Data.
        /// </summary>
        public Stream PJLStream
        {
            set
            {
                // Assigns the stream without taking a copy; the caller keeps control of its
                // lifetime.
                m_PJLStream = value;
            }
            get
            {
                return m_PJLStream;
            }
        }

        /// <summary>
        /// App Node.
        /// </summary>
        public string AppNode
        {
            set { m_AppNode = value; }
            get { return m_AppNode; }
        }

        /// <summary>
        /// File Name.
        /// </summary>
        public string FileName
        {
            set { m_FileName = value; }
            get { return m_FileName; }
        }

        /// <summary>
        /// Print File Type.
        /// </summary>
        public PrintFileTypes PrintFileTypes
        {
            set { m_PrintFileTypes = value; }
            get { return m_PrintFileTypes; }
        }

        /// <summary>
        /// Any Parameter List.
        /// </summary>
        public int[] AnyParameterList
        {
            // The getter returns the stored array itself, so callers can change its elements in
            // place.
            set { m_AnyParameterList = value; }
            get { return m_AnyParameterList; }
        }
    }
    
    //*****class ResStartPrintJob*****
    public class ResStartPrintJob : CommonLibrary.IF.DataModelsBase
    {
        //instance fields
        private Common.ResultNS.Result m_Result;
        

        // constructor
        public ResStartPrintJob()
        {
            //instance fields

            m_Result = null;
        }


        //method declaration
        /**********************************
         * overridden class method XmlSerialize *
        ***********************************/
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /**********************************
         * overridden class method XmlDeserialize *
        ***********************************/
        public new ResStartPrintJob XmlDeserialize(string s)
        {
            // The explicit cast throws InvalidCastException if the base returns another type, and
            // passes null through.
            return (ResStartPrintJob)base.XmlDeserialize(s);
        }

        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ResStartPrintJob Clone()
        {
            ResStartPrintJob aResStartPrintJob = new ResStartPrintJob();
            
            if(m_Result != null)
            {
                // Result is copied through its own Clone, so the copy does not share it with this
                // instance.
                aResStartPrintJob.Result = m_Result.Clone();
            }
            
            return (aResStartPrintJob);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ResStartPrintJob obj)
        {
            // Typed overload; a null argument gives false. Two null results match and a single
            // null is a mismatch; otherwise Result's own Equals decides, called on the argument's
            // value.
            if (obj != null)
            {
                if (m_Result == null && obj.Result != null)
                {
                    return false;
                }
                else if (m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if (m_Result != null && obj.Result != null)
                {
                    if(!obj.Result.Equals(m_Result))
                    {
                        return false;  
                    }  
                }
                
                return true;
            }
            else
            {
                return false;
            }
        }

        
        // property declaration 
        public Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

    }
}
