/*
 * Converts between the interface-level get-screen response and a panel dialog. Parse stores the
 * incoming response, passes its result to the base class, and copies only the screen ID into the
 * held dialog. ToResGetScreen does the reverse: it builds a new response from the current result
 * and dialog.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    public class PanelDialogResponse : GeneralBrowserDevResponse
    {
        /// <summary>
        /// Created in the constructor, so it is non-null unless the PanelDialog setter replaces it;
        /// Parse writes into it and ToResGetScreen reads from it.
        /// </summary>
        private PanelDialog m_PanelDialog;
        /// <summary>
        /// Last object given to Parse, kept as is; ToResGetScreen builds a fresh object instead of
        /// returning this one.
        /// </summary>
        private IF.ResGetScreenNS.ResGetScreen m_BaseObject;

        //------------------------------------
        // コンストラクタ
        //------------------------------------
        public PanelDialogResponse()
        {
            m_MessageName = "DevResExtGetScreen";
            m_PanelDialog = new PanelDialog();
        }

        public IF.ResGetScreenNS.ResGetScreen ToResGetScreen()
        {
            IF.ResGetScreenNS.ResGetScreen devResExtGetScreen = new IF.ResGetScreenNS.ResGetScreen();

            devResExtGetScreen.Result = ToResult();

            // Screen stays unset when the result is unsuccessful, so a failed response carries
            // only its result.
            if (Result)
            {
                if (m_PanelDialog != null)
                {
                    devResExtGetScreen.Screen = PanelConvert.ToScreen(m_PanelDialog);
                }
            }

            return devResExtGetScreen;
        }

        public void Parse(IF.ResGetScreenNS.ResGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

            if (source.Result != null)
            {
                // When the result is absent, base parsing is skipped and the inherited result
                // state keeps its earlier values.
                base.Parse(source.Result);
            }

            if (source.Screen != null)
            {
                // Only the ID is copied, onto the existing dialog; no other screen data from
                // source reaches it.
                PanelScreen panelScreen = m_PanelDialog;
                panelScreen.ID = source.Screen.ID;
            }
        }

        //------------------------------------
        // プロパティ
        //------------------------------------
        public PanelDialog PanelDialog
        {
            get {
                return m_PanelDialog;
            }
            set
            {
							m_PanelDialog = value;
            }
        }

        // GetScreen
        public IF.ResGetScreenNS.ResGetScreen BaseObject
        {
            get {
				return m_BaseObject;
			}
            set {
				m_BaseObject = value;
			}
        }
    }
}
