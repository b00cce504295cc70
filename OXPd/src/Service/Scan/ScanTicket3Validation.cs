#pragma warning disable 1591

namespace OXPd.Service.Scan {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class ScanTicket3Validation {
        private bool isScanTicketValidField;

        private ValidationCode3 basicOptions_backgroundCleanup_validityField;

        private ValidationCode3 basicOptions_blankImageRemovalMode_validityField;

        private ValidationCode3 basicOptions_colorDropoutMode_validityField;

        private ValidationCode3 basicOptions_colorMode_validityField;

        private ValidationCode3 basicOptions_contrastAdjustment_validityField;

        private ValidationCode3 basicOptions_cropMode_validityField;

        private ValidationCode3 basicOptions_customLength_validityField;

        private ValidationCode3 basicOptions_customWidth_validityField;

        private ValidationCode3 basicOptions_darknessAdjustment_validityField;

        private ValidationCode3 basicOptions_duplexFormat_validityField;

        private ValidationCode3 basicOptions_fileType_validityField;

        private ValidationCode3 basicOptions_jobAssemblyMode_validityField;

        private ValidationCode3 basicOptions_mediaOrientation_validityField;

        private ValidationCode3 basicOptions_mediaSize_validityField;

        private ValidationCode3 basicOptions_mediaSource_validityField;

        private ValidationCode3 basicOptions_mediaWeightAdjustment_validityField;

        private ValidationCode3 basicOptions_misfeedDetectionMode_validityField;

        private ValidationCode3 basicOptions_outputQuality_validityField;

        private ValidationCode3 basicOptions_plexMode_validityField;

        private ValidationCode3 basicOptions_previewMode_validityField;

        private ValidationCode3 basicOptions_progressDialogMode_validityField;

        private ValidationCode3 basicOptions_resolution_validityField;

        private ValidationCode3 basicOptions_sharpnessAdjustment_validityField;

        private ValidationCode3 basicOptions_textPhotoOptimization_validityField;

        private ValidationCode3 basicOptions_automaticToneMode_validityField;

        private ValidationCode3 basicOptions_automaticStraightenMode_validityField;

        private ValidationCode3 basicOptions_eraseMarginUnits_validityField;

        private ValidationCode3 basicOptions_eraseBackTop_validityField;

        private ValidationCode3 basicOptions_eraseBackBottom_validityField;

        private ValidationCode3 basicOptions_eraseBackLeft_validityField;

        private ValidationCode3 basicOptions_eraseBackRight_validityField;

        private ValidationCode3 basicOptions_eraseFrontTop_validityField;

        private ValidationCode3 basicOptions_eraseFrontBottom_validityField;

        private ValidationCode3 basicOptions_eraseFrontLeft_validityField;

        private ValidationCode3 basicOptions_eraseFrontRight_validityField;

        private ValidationCode3 basicOptions_splitAttachmentsByPages_validityField;

        private ValidationCode3 basicOptions_maxPagesPerAttachment_validityField;

        private ValidationCode3 basicOptions_captureMode_validityField;

        private ValidationCode3 callback_binding_validityField;

        private ValidationCode3 callback_connectionTimeout_validityField;

        private ValidationCode3 callback_networkCredentials_domain_validityField;

        private ValidationCode3 callback_networkCredentials_password_validityField;

        private ValidationCode3 callback_networkCredentials_userName_validityField;

        private ValidationCode3 callback_responseTimeout_validityField;

        private ValidationCode3 callback_uri_validityField;

        private ValidationCode3 destination_binding_validityField;

        private ValidationCode3 destination_connectionTimeout_validityField;

        private ValidationCode3 destination_maxConsecutiveRetries_validityField;

        private ValidationCode3 destination_networkCredentials_domain_validityField;

        private ValidationCode3 destination_networkCredentials_password_validityField;

        private ValidationCode3 destination_networkCredentials_userName_validityField;

        private ValidationCode3 destination_responseTimeout_validityField;

        private ValidationCode3 destination_retryInterval_validityField;

        private ValidationCode3 destination_uri_validityField;

        private ValidationCode3 fileOptions_ocrLanguage_validityField;

        private ValidationCode3 fileOptions_pdfCompressionMode_validityField;

        private ValidationCode3 fileOptions_pdfEncryptionPassword_validityField;

        private ValidationCode3 fileOptions_tiffCompressionMode_validityField;

        private ValidationCode3 fileOptions_xpsCompressionMode_validityField;

        private ValidationCode3 metadata_fileListDelimiter_validityField;

        private ValidationCode3 metadata_fileNameBase_validityField;

        private ValidationCode3 metadata_fileNameExtension_validityField;

        private ValidationCode3 metadata_formatString_validityField;

        private ValidationCode3 scanFileNameBase_validityField;

        private ValidationCode3 transmissionMode_validityField;

        public void SetAllValidityTo(ValidationCode3 validationCode) {
            isScanTicketValid = validationCode == ValidationCode3.Valid;

            basicOptions_backgroundCleanup_validity = validationCode;
            basicOptions_blankImageRemovalMode_validity = validationCode;
            basicOptions_colorDropoutMode_validity = validationCode;
            basicOptions_colorMode_validity = validationCode;
            basicOptions_contrastAdjustment_validity = validationCode;
            basicOptions_cropMode_validity = validationCode;
            basicOptions_customLength_validity = validationCode;
            basicOptions_customWidth_validity = validationCode;
            basicOptions_darknessAdjustment_validity = validationCode;
            basicOptions_duplexFormat_validity = validationCode;
            basicOptions_fileType_validity = validationCode;
            basicOptions_jobAssemblyMode_validity = validationCode;
            basicOptions_mediaOrientation_validity = validationCode;
            basicOptions_mediaSize_validity = validationCode;
            basicOptions_mediaSource_validity = validationCode;
            basicOptions_mediaWeightAdjustment_validity = validationCode;
            basicOptions_misfeedDetectionMode_validity = validationCode;
            basicOptions_outputQuality_validity = validationCode;
            basicOptions_plexMode_validity = validationCode;
            basicOptions_previewMode_validity = validationCode;
            basicOptions_progressDialogMode_validity = validationCode;
            basicOptions_resolution_validity = validationCode;
            basicOptions_sharpnessAdjustment_validity = validationCode;
            basicOptions_textPhotoOptimization_validity = validationCode;
            basicOptions_automaticToneMode_validity = validationCode;
            basicOptions_automaticStraightenMode_validity = validationCode;
            basicOptions_eraseMarginUnits_validity = validationCode;
            basicOptions_eraseBackTop_validity = validationCode;
            basicOptions_eraseBackBottom_validity = validationCode;
            basicOptions_eraseBackLeft_validity = validationCode;
            basicOptions_eraseBackRight_validity = validationCode;
            basicOptions_eraseFrontTop_validity = validationCode;
            basicOptions_eraseFrontBottom_validity = validationCode;
            basicOptions_eraseFrontLeft_validity = validationCode;
            basicOptions_eraseFrontRight_validity = validationCode;
            basicOptions_splitAttachmentsByPages_validity = validationCode;
            basicOptions_maxPagesPerAttachment_validity = validationCode;
            basicOptions_captureMode_validity = validationCode;
            callback_binding_validity = validationCode;
            callback_connectionTimeout_validity = validationCode;
            callback_networkCredentials_domain_validity = validationCode;
            callback_networkCredentials_password_validity = validationCode;
            callback_networkCredentials_userName_validity = validationCode;
            callback_responseTimeout_validity = validationCode;
            callback_uri_validity = validationCode;
            destination_binding_validity = validationCode;
            destination_connectionTimeout_validity = validationCode;
            destination_maxConsecutiveRetries_validity = validationCode;
            destination_networkCredentials_domain_validity = validationCode;
            destination_networkCredentials_password_validity = validationCode;
            destination_networkCredentials_userName_validity = validationCode;
            destination_responseTimeout_validity = validationCode;
            destination_retryInterval_validity = validationCode;
            destination_uri_validity = validationCode;
            fileOptions_ocrLanguage_validity = validationCode;
            fileOptions_pdfCompressionMode_validity = validationCode;
            fileOptions_pdfEncryptionPassword_validity = validationCode;
            fileOptions_tiffCompressionMode_validity = validationCode;
            fileOptions_xpsCompressionMode_validity = validationCode;
            metadata_fileListDelimiter_validity = validationCode;
            metadata_fileNameBase_validity = validationCode;
            metadata_fileNameExtension_validity = validationCode;
            metadata_formatString_validity = validationCode;
            scanFileNameBase_validity = validationCode;
            transmissionMode_validity = validationCode;
        }

        public System.Collections.Generic.Dictionary<string, ValidationCode3> GetValidationCodeDictionary() {
            return new System.Collections.Generic.Dictionary<string, ValidationCode3>() {
                { "basicOptions_backgroundCleanup_validity", basicOptions_backgroundCleanup_validity},
                { "basicOptions_blankImageRemovalMode_validity", basicOptions_blankImageRemovalMode_validity},
                { "basicOptions_colorDropoutMode_validity", basicOptions_colorDropoutMode_validity},
                { "basicOptions_colorMode_validity", basicOptions_colorMode_validity},
                { "basicOptions_contrastAdjustment_validity", basicOptions_contrastAdjustment_validity},
                { "basicOptions_cropMode_validity", basicOptions_cropMode_validity},
                { "basicOptions_customLength_validity", basicOptions_customLength_validity},
                { "basicOptions_customWidth_validity", basicOptions_customWidth_validity},
                { "basicOptions_darknessAdjustment_validity", basicOptions_darknessAdjustment_validity},
                { "basicOptions_duplexFormat_validity", basicOptions_duplexFormat_validity},
                { "basicOptions_fileType_validity", basicOptions_fileType_validity},
                { "basicOptions_jobAssemblyMode_validity", basicOptions_jobAssemblyMode_validity},
                { "basicOptions_mediaOrientation_validity", basicOptions_mediaOrientation_validity},
                { "basicOptions_mediaSize_validity", basicOptions_mediaSize_validity},
                { "basicOptions_mediaSource_validity", basicOptions_mediaSource_validity},
                { "basicOptions_mediaWeightAdjustment_validity", basicOptions_mediaWeightAdjustment_validity},
                { "basicOptions_misfeedDetectionMode_validity", basicOptions_misfeedDetectionMode_validity},
                { "basicOptions_outputQuality_validity", basicOptions_outputQuality_validity},
                { "basicOptions_plexMode_validity", basicOptions_plexMode_validity},
                { "basicOptions_previewMode_validity", basicOptions_previewMode_validity},
                { "basicOptions_progressDialogMode_validity", basicOptions_progressDialogMode_validity},
                { "basicOptions_resolution_validity", basicOptions_resolution_validity},
                { "basicOptions_sharpnessAdjustment_validity", basicOptions_sharpnessAdjustment_validity},
                { "basicOptions_textPhotoOptimization_validity", basicOptions_textPhotoOptimization_validity},
                { "basicOptions_automaticToneMode_validity", basicOptions_automaticToneMode_validity},
                { "basicOptions_automaticStraightenMode_validity", basicOptions_automaticStraightenMode_validity},
                { "basicOptions_eraseMarginUnits_validity", basicOptions_eraseMarginUnits_validity},
                { "basicOptions_eraseBackTop_validity", basicOptions_eraseBackTop_validity},
                { "basicOptions_eraseBackBottom_validity", basicOptions_eraseBackBottom_validity},
                { "basicOptions_eraseBackLeft_validity", basicOptions_eraseBackLeft_validity},
                { "basicOptions_eraseBackRight_validity", basicOptions_eraseBackRight_validity},
                { "basicOptions_eraseFrontTop_validity", basicOptions_eraseFrontTop_validity},
                { "basicOptions_eraseFrontBottom_validity", basicOptions_eraseFrontBottom_validity},
                { "basicOptions_eraseFrontLeft_validity", basicOptions_eraseFrontLeft_validity},
                { "basicOptions_eraseFrontRight_validity", basicOptions_eraseFrontRight_validity},
                { "basicOptions_splitAttachmentsByPages_validity", basicOptions_splitAttachmentsByPages_validity},
                { "basicOptions_maxPagesPerAttachment_validity", basicOptions_maxPagesPerAttachment_validity},
                { "basicOptions_captureMode_validity", basicOptions_captureMode_validity},
                { "callback_binding_validity", callback_binding_validity},
                { "callback_connectionTimeout_validity", callback_connectionTimeout_validity},
                { "callback_networkCredentials_domain_validity", callback_networkCredentials_domain_validity},
                { "callback_networkCredentials_password_validity", callback_networkCredentials_password_validity},
                { "callback_networkCredentials_userName_validity", callback_networkCredentials_userName_validity},
                { "callback_responseTimeout_validity", callback_responseTimeout_validity},
                { "callback_uri_validity", callback_uri_validity},
                { "destination_binding_validity", destination_binding_validity},
                { "destination_connectionTimeout_validity", destination_connectionTimeout_validity},
                { "destination_maxConsecutiveRetries_validity", destination_maxConsecutiveRetries_validity},
                { "destination_networkCredentials_domain_validity", destination_networkCredentials_domain_validity},
                { "destination_networkCredentials_password_validity", destination_networkCredentials_password_validity},
                { "destination_networkCredentials_userName_validity", destination_networkCredentials_userName_validity},
                { "destination_responseTimeout_validity", destination_responseTimeout_validity},
                { "destination_retryInterval_validity", destination_retryInterval_validity},
                { "destination_uri_validity", destination_uri_validity},
                { "fileOptions_ocrLanguage_validity", fileOptions_ocrLanguage_validity},
                { "fileOptions_pdfCompressionMode_validity", fileOptions_pdfCompressionMode_validity},
                { "fileOptions_pdfEncryptionPassword_validity", fileOptions_pdfEncryptionPassword_validity},
                { "fileOptions_tiffCompressionMode_validity", fileOptions_tiffCompressionMode_validity},
                { "fileOptions_xpsCompressionMode_validity", fileOptions_xpsCompressionMode_validity},
                { "metadata_formatString_validity", metadata_formatString_validity},
                { "metadata_fileListDelimiter_validity", metadata_fileListDelimiter_validity},
                { "metadata_fileNameBase_validity", metadata_fileNameBase_validity},
                { "metadata_fileNameExtension_validity", metadata_fileNameExtension_validity},
                { "scanFileNameBase_validity", scanFileNameBase_validity},
                { "transmissionMode_validity", transmissionMode_validity}
            };
        }

        public override string ToString() {
            OXPd.Common.OXPdStringBuilder oxpdStringBuilder = new OXPd.Common.OXPdStringBuilder(isScanTicketValid, nameof(isScanTicketValid));
            foreach (var nameCodePair in GetValidationCodeDictionary()) {
                oxpdStringBuilder.Add(nameCodePair.Value, nameCodePair.Key);
            }
            return oxpdStringBuilder.ToString();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool isScanTicketValid {
            get {
                return this.isScanTicketValidField;
            }
            set {
                this.isScanTicketValidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ValidationCode3 basicOptions_backgroundCleanup_validity {
            get {
                return this.basicOptions_backgroundCleanup_validityField;
            }
            set {
                this.basicOptions_backgroundCleanup_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ValidationCode3 basicOptions_blankImageRemovalMode_validity {
            get {
                return this.basicOptions_blankImageRemovalMode_validityField;
            }
            set {
                this.basicOptions_blankImageRemovalMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ValidationCode3 basicOptions_colorDropoutMode_validity {
            get {
                return this.basicOptions_colorDropoutMode_validityField;
            }
            set {
                this.basicOptions_colorDropoutMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ValidationCode3 basicOptions_colorMode_validity {
            get {
                return this.basicOptions_colorMode_validityField;
            }
            set {
                this.basicOptions_colorMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ValidationCode3 basicOptions_contrastAdjustment_validity {
            get {
                return this.basicOptions_contrastAdjustment_validityField;
            }
            set {
                this.basicOptions_contrastAdjustment_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ValidationCode3 basicOptions_cropMode_validity {
            get {
                return this.basicOptions_cropMode_validityField;
            }
            set {
                this.basicOptions_cropMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ValidationCode3 basicOptions_customLength_validity {
            get {
                return this.basicOptions_customLength_validityField;
            }
            set {
                this.basicOptions_customLength_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ValidationCode3 basicOptions_customWidth_validity {
            get {
                return this.basicOptions_customWidth_validityField;
            }
            set {
                this.basicOptions_customWidth_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ValidationCode3 basicOptions_darknessAdjustment_validity {
            get {
                return this.basicOptions_darknessAdjustment_validityField;
            }
            set {
                this.basicOptions_darknessAdjustment_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ValidationCode3 basicOptions_duplexFormat_validity {
            get {
                return this.basicOptions_duplexFormat_validityField;
            }
            set {
                this.basicOptions_duplexFormat_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ValidationCode3 basicOptions_fileType_validity {
            get {
                return this.basicOptions_fileType_validityField;
            }
            set {
                this.basicOptions_fileType_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ValidationCode3 basicOptions_jobAssemblyMode_validity {
            get {
                return this.basicOptions_jobAssemblyMode_validityField;
            }
            set {
                this.basicOptions_jobAssemblyMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ValidationCode3 basicOptions_mediaOrientation_validity {
            get {
                return this.basicOptions_mediaOrientation_validityField;
            }
            set {
                this.basicOptions_mediaOrientation_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ValidationCode3 basicOptions_mediaSize_validity {
            get {
                return this.basicOptions_mediaSize_validityField;
            }
            set {
                this.basicOptions_mediaSize_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ValidationCode3 basicOptions_mediaSource_validity {
            get {
                return this.basicOptions_mediaSource_validityField;
            }
            set {
                this.basicOptions_mediaSource_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public ValidationCode3 basicOptions_mediaWeightAdjustment_validity {
            get {
                return this.basicOptions_mediaWeightAdjustment_validityField;
            }
            set {
                this.basicOptions_mediaWeightAdjustment_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ValidationCode3 basicOptions_misfeedDetectionMode_validity {
            get {
                return this.basicOptions_misfeedDetectionMode_validityField;
            }
            set {
                this.basicOptions_misfeedDetectionMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public ValidationCode3 basicOptions_outputQuality_validity {
            get {
                return this.basicOptions_outputQuality_validityField;
            }
            set {
                this.basicOptions_outputQuality_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ValidationCode3 basicOptions_plexMode_validity {
            get {
                return this.basicOptions_plexMode_validityField;
            }
            set {
                this.basicOptions_plexMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public ValidationCode3 basicOptions_previewMode_validity {
            get {
                return this.basicOptions_previewMode_validityField;
            }
            set {
                this.basicOptions_previewMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public ValidationCode3 basicOptions_progressDialogMode_validity {
            get {
                return this.basicOptions_progressDialogMode_validityField;
            }
            set {
                this.basicOptions_progressDialogMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public ValidationCode3 basicOptions_resolution_validity {
            get {
                return this.basicOptions_resolution_validityField;
            }
            set {
                this.basicOptions_resolution_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public ValidationCode3 basicOptions_sharpnessAdjustment_validity {
            get {
                return this.basicOptions_sharpnessAdjustment_validityField;
            }
            set {
                this.basicOptions_sharpnessAdjustment_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public ValidationCode3 basicOptions_textPhotoOptimization_validity {
            get {
                return this.basicOptions_textPhotoOptimization_validityField;
            }
            set {
                this.basicOptions_textPhotoOptimization_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public ValidationCode3 basicOptions_automaticToneMode_validity {
            get {
                return this.basicOptions_automaticToneMode_validityField;
            }
            set {
                this.basicOptions_automaticToneMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public ValidationCode3 basicOptions_automaticStraightenMode_validity {
            get {
                return this.basicOptions_automaticStraightenMode_validityField;
            }
            set {
                this.basicOptions_automaticStraightenMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public ValidationCode3 basicOptions_eraseMarginUnits_validity {
            get {
                return this.basicOptions_eraseMarginUnits_validityField;
            }
            set {
                this.basicOptions_eraseMarginUnits_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public ValidationCode3 basicOptions_eraseBackTop_validity {
            get {
                return this.basicOptions_eraseBackTop_validityField;
            }
            set {
                this.basicOptions_eraseBackTop_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public ValidationCode3 basicOptions_eraseBackBottom_validity {
            get {
                return this.basicOptions_eraseBackBottom_validityField;
            }
            set {
                this.basicOptions_eraseBackBottom_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public ValidationCode3 basicOptions_eraseBackLeft_validity {
            get {
                return this.basicOptions_eraseBackLeft_validityField;
            }
            set {
                this.basicOptions_eraseBackLeft_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public ValidationCode3 basicOptions_eraseBackRight_validity {
            get {
                return this.basicOptions_eraseBackRight_validityField;
            }
            set {
                this.basicOptions_eraseBackRight_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public ValidationCode3 basicOptions_eraseFrontTop_validity {
            get {
                return this.basicOptions_eraseFrontTop_validityField;
            }
            set {
                this.basicOptions_eraseFrontTop_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public ValidationCode3 basicOptions_eraseFrontBottom_validity {
            get {
                return this.basicOptions_eraseFrontBottom_validityField;
            }
            set {
                this.basicOptions_eraseFrontBottom_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public ValidationCode3 basicOptions_eraseFrontLeft_validity {
            get {
                return this.basicOptions_eraseFrontLeft_validityField;
            }
            set {
                this.basicOptions_eraseFrontLeft_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public ValidationCode3 basicOptions_eraseFrontRight_validity {
            get {
                return this.basicOptions_eraseFrontRight_validityField;
            }
            set {
                this.basicOptions_eraseFrontRight_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public ValidationCode3 basicOptions_splitAttachmentsByPages_validity {
            get {
                return this.basicOptions_splitAttachmentsByPages_validityField;
            }
            set {
                this.basicOptions_splitAttachmentsByPages_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public ValidationCode3 basicOptions_maxPagesPerAttachment_validity {
            get {
                return this.basicOptions_maxPagesPerAttachment_validityField;
            }
            set {
                this.basicOptions_maxPagesPerAttachment_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public ValidationCode3 basicOptions_captureMode_validity {
            get {
                return this.basicOptions_captureMode_validityField;
            }
            set {
                this.basicOptions_captureMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public ValidationCode3 callback_binding_validity {
            get {
                return this.callback_binding_validityField;
            }
            set {
                this.callback_binding_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public ValidationCode3 callback_connectionTimeout_validity {
            get {
                return this.callback_connectionTimeout_validityField;
            }
            set {
                this.callback_connectionTimeout_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public ValidationCode3 callback_networkCredentials_domain_validity {
            get {
                return this.callback_networkCredentials_domain_validityField;
            }
            set {
                this.callback_networkCredentials_domain_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public ValidationCode3 callback_networkCredentials_password_validity {
            get {
                return this.callback_networkCredentials_password_validityField;
            }
            set {
                this.callback_networkCredentials_password_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public ValidationCode3 callback_networkCredentials_userName_validity {
            get {
                return this.callback_networkCredentials_userName_validityField;
            }
            set {
                this.callback_networkCredentials_userName_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public ValidationCode3 callback_responseTimeout_validity {
            get {
                return this.callback_responseTimeout_validityField;
            }
            set {
                this.callback_responseTimeout_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public ValidationCode3 callback_uri_validity {
            get {
                return this.callback_uri_validityField;
            }
            set {
                this.callback_uri_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public ValidationCode3 destination_binding_validity {
            get {
                return this.destination_binding_validityField;
            }
            set {
                this.destination_binding_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public ValidationCode3 destination_connectionTimeout_validity {
            get {
                return this.destination_connectionTimeout_validityField;
            }
            set {
                this.destination_connectionTimeout_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public ValidationCode3 destination_maxConsecutiveRetries_validity {
            get {
                return this.destination_maxConsecutiveRetries_validityField;
            }
            set {
                this.destination_maxConsecutiveRetries_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public ValidationCode3 destination_networkCredentials_domain_validity {
            get {
                return this.destination_networkCredentials_domain_validityField;
            }
            set {
                this.destination_networkCredentials_domain_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public ValidationCode3 destination_networkCredentials_password_validity {
            get {
                return this.destination_networkCredentials_password_validityField;
            }
            set {
                this.destination_networkCredentials_password_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public ValidationCode3 destination_networkCredentials_userName_validity {
            get {
                return this.destination_networkCredentials_userName_validityField;
            }
            set {
                this.destination_networkCredentials_userName_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public ValidationCode3 destination_responseTimeout_validity {
            get {
                return this.destination_responseTimeout_validityField;
            }
            set {
                this.destination_responseTimeout_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public ValidationCode3 destination_retryInterval_validity {
            get {
                return this.destination_retryInterval_validityField;
            }
            set {
                this.destination_retryInterval_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public ValidationCode3 destination_uri_validity {
            get {
                return this.destination_uri_validityField;
            }
            set {
                this.destination_uri_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public ValidationCode3 fileOptions_ocrLanguage_validity {
            get {
                return this.fileOptions_ocrLanguage_validityField;
            }
            set {
                this.fileOptions_ocrLanguage_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public ValidationCode3 fileOptions_pdfCompressionMode_validity {
            get {
                return this.fileOptions_pdfCompressionMode_validityField;
            }
            set {
                this.fileOptions_pdfCompressionMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public ValidationCode3 fileOptions_pdfEncryptionPassword_validity {
            get {
                return this.fileOptions_pdfEncryptionPassword_validityField;
            }
            set {
                this.fileOptions_pdfEncryptionPassword_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public ValidationCode3 fileOptions_tiffCompressionMode_validity {
            get {
                return this.fileOptions_tiffCompressionMode_validityField;
            }
            set {
                this.fileOptions_tiffCompressionMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public ValidationCode3 fileOptions_xpsCompressionMode_validity {
            get {
                return this.fileOptions_xpsCompressionMode_validityField;
            }
            set {
                this.fileOptions_xpsCompressionMode_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public ValidationCode3 metadata_fileListDelimiter_validity {
            get {
                return this.metadata_fileListDelimiter_validityField;
            }
            set {
                this.metadata_fileListDelimiter_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public ValidationCode3 metadata_fileNameBase_validity {
            get {
                return this.metadata_fileNameBase_validityField;
            }
            set {
                this.metadata_fileNameBase_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public ValidationCode3 metadata_fileNameExtension_validity {
            get {
                return this.metadata_fileNameExtension_validityField;
            }
            set {
                this.metadata_fileNameExtension_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public ValidationCode3 metadata_formatString_validity {
            get {
                return this.metadata_formatString_validityField;
            }
            set {
                this.metadata_formatString_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public ValidationCode3 scanFileNameBase_validity {
            get {
                return this.scanFileNameBase_validityField;
            }
            set {
                this.scanFileNameBase_validityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public ValidationCode3 transmissionMode_validity {
            get {
                return this.transmissionMode_validityField;
            }
            set {
                this.transmissionMode_validityField = value;
            }
        }
    }
}

#pragma warning restore 1591
