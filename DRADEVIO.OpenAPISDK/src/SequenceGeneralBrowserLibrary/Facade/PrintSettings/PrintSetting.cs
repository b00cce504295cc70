// The Panel library's print setting screen settings, as the GeneralBrowser facade's change-screen request and server
// read and fill them. It stands here, beside the facade's print settings it is made of, since it converts to the
// GeneralBrowser interface's print setting.
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings;
using GeneralBrowserIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// The print setting screen's settings: the copies setting (the screen's other parts have no facade setting).
    /// </summary>
    public class PrintSetting
    {
        private PrintCopiesSetting m_Copies = new PrintCopiesSetting();

        public PrintCopiesSetting Copies
        {
            get { return m_Copies; }
            set { m_Copies = value; }
        }

        /// <summary>
        /// The interface's print setting of this setting.
        /// </summary>
        public GeneralBrowserIF.Common.PrintSettingNS.PrintSetting ToPrintSetting()
        {
            GeneralBrowserIF.Common.PrintSettingNS.PrintSetting target = new GeneralBrowserIF.Common.PrintSettingNS.PrintSetting();
            target.Copies = m_Copies.ToCopies();
            return target;
        }

        /// <summary>
        /// Takes the values of the interface's print setting into this setting.
        /// </summary>
        public void Parse(GeneralBrowserIF.Common.PrintSettingNS.PrintSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.Copies != null)
            {
                m_Copies.Parse(source.Copies);
            }
        }
    }
}
