namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Class that defines a button being displayed in message dialogs.
    /// </summary>
    public class MessageButton
    {
        private string m_Name = null;
        private string m_ID = null;

        /// <summary>
        /// Constructor of MessageButton class.
        /// </summary>
        public MessageButton()
        {
        }

        /// <summary>
        /// Copies this class.
        /// </summary>
        public MessageButton Clone()
        {
            MessageButton instance = new MessageButton();
            // Strings are immutable, so sharing the references still yields an independent copy.
            instance.Name = m_Name;
            instance.ID = m_ID;

            return instance;
        }

        /// <summary>
        /// Determines whether the arguments of this class equal to the arguments of the object.
        /// </summary>
        public bool Equals(MessageButton obj)
        {
            if (obj != null)
            {
                // A null Name matches only another null Name, so null against non-null is unequal;
                // two nulls fall through to the ID check.
                if (m_Name == null && obj.Name != null || m_Name != null && obj.Name == null) { return false; }
                if (m_Name != null && obj.Name != null)
                {
                    // String.Equals(string) compares ordinally, so names differing only in case
                    // are unequal.
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }

                // ID follows the same null rules as Name; both must match for true.
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) { return false; }
                if (m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // A null argument is never equal, even when both fields here are null.
                return false;
            }
        }

        /// <summary>
        /// Gets/Sets button name.
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Gets/Sets button ID.
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
    }
}
