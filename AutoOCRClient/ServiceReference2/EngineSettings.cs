namespace AutoOCRClient.ServiceReference2 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EngineSettings", Namespace="http://schemas.datacontract.org/2004/07/FileConverter.Core.Pro.WCF")]
    [System.SerializableAttribute()]
    public partial class EngineSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AddPlaceholderContainerOnlyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] AdditionalOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AdjustJPGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float AdjustJPGToleranceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowSplitImagesBetweenPagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnyDwgPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnyDwgTimeoutSecField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoBrowserSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoPlaceholderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BWImageCompressionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float BlankPageTHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BodyAsLastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BrowserWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ClearBordersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ColorImageCompressionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ConvertToPDFAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CreateErrorReportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DecryptPDFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DecryptResField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DownloadPdfFormsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DwgDisableAutoSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DwgDisableBookmarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DwgDisableFillTiffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DwgDisableOutImageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DwgLineScaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DwgLineWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DwgOutAreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DwgOutLayoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DwgPageHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DwgPageMarginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DwgPageWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DwgPdfColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DwgQualityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DwgRecoverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailBodyFormatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailConvertAttsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailConvertInternetHeadersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailConvertMSG2EMLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmailDateTimeFormattingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailDoNotAddPlaceholderForNotConvertibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailDoNotEmbedAttachmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailEmbedAllAttachmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailEmbedBodyOnlyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailEmbedCompleteMSGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmailEmbedOnlyNotConvertibleAttachmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmailIHLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailTimeZoneIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmbedAsZipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmbedMsgBodyAttField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EmbedSrcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableGfiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableIPXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnablePageRangeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnableSignatureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EngineNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExcelAutoSizeColumnsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExcelBFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExcelDisableMacroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExcelIgnorePrintAreaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExcelShowHiddenColumnsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ForceDirectConversionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GenerateOnlyTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GeneratePreviewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GenerateSWFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GenerateTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GenerateThumbnailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GfiNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HTMLEngineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float HtmlMarginsBottomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float HtmlMarginsLeftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float HtmlMarginsRightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float HtmlMarginsTopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float HtmlPageHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float HtmlPageWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IPXProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IgnoreEmailAttachmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InputFormatsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InputFormatsMTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LangProfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OCREngineNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OCREngineSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] OutputFormatsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] OutputFormatsMTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PMTXEmbedTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageRangeFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageRangeToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfAConvertToImageIfFailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfALevel2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PdfFormsFolderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOColorCompField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOColorDPIAboveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOColorDPISetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOColorDownsampleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOColorJpg2BlockSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOColorJpgQualityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfOCompressStreamsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfODiscardAppDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfODiscardAttachmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfODiscardBookmarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfODiscardExternalRefsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfODiscardFormSubmissionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfODiscardJSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfODiscardMetadataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfODiscardMultimediaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfODiscardPrintSettingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfODiscardThumbnailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfOEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfOFlattenFormsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOMonoCompField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOMonoDPIAboveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOMonoDPISetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOMonoDownsampleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOMonoJBIG2LevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PdfOProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfORemoveInvalidBookmarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfORemoveInvalidLinksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfOReplaceLZWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOThreadsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfOTimeoutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PdfOUnembedAllFontsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PdfaImageResField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlaceholderPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlainTextEncodingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PowerPointBFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PowerPointDisableMacroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreviewFormatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PreviewHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PreviewJPEGQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PreviewResolutionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PreviewWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProcessZugferdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RemoveBlankPagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Render_ColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Render_CompressionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Render_JBIG2DictionarySizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Render_JBIG2InaccuracyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Render_JBIG2LossyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Render_JBIG2MMRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Render_JBIG2UseGlobalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Render_JBIG2UseSymbolDictionaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float Render_JPEG2000CompressionRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Render_JPEG2000CompressionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Render_JPEG2000FileFormatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Render_JPEGQualityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Render_ZIPLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SWFCommandLineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SWFFlash6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SWFJpegQualityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SWFTurnPagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ScaleHtmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingsNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SignatureProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SortOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TXTEngineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ThumbnailFormatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ThumbnailHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ThumbnailJPEGQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ThumbnailResolutionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ThumbnailWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TxtFontFamilyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float TxtFontSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float TxtMarginsBottomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float TxtMarginsLeftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float TxtMarginsRightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float TxtMarginsTopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float TxtPageHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float TxtPageWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseDirectIfOfficeFailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseExcelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseIFilterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseLOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseOCRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UsePdfBinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UsePlaceholderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UsePowerPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UsePublisherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseVisioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseWordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebCallbackField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WordBFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WordConvertMarkupsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WordDisableMacroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XmlFontFamilyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float XmlFontSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float XmlMarginsBottomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float XmlMarginsLeftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float XmlMarginsRightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float XmlMarginsTopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float XmlPageHeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float XmlPageWidthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZugferdLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZugferdVersionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddPlaceholderContainerOnly {
            get {
                return this.AddPlaceholderContainerOnlyField;
            }
            set {
                if ((this.AddPlaceholderContainerOnlyField.Equals(value) != true)) {
                    this.AddPlaceholderContainerOnlyField = value;
                    this.RaisePropertyChanged("AddPlaceholderContainerOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AdditionalOutput {
            get {
                return this.AdditionalOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalOutputField, value) != true)) {
                    this.AdditionalOutputField = value;
                    this.RaisePropertyChanged("AdditionalOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdjustJPG {
            get {
                return this.AdjustJPGField;
            }
            set {
                if ((this.AdjustJPGField.Equals(value) != true)) {
                    this.AdjustJPGField = value;
                    this.RaisePropertyChanged("AdjustJPG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float AdjustJPGTolerance {
            get {
                return this.AdjustJPGToleranceField;
            }
            set {
                if ((this.AdjustJPGToleranceField.Equals(value) != true)) {
                    this.AdjustJPGToleranceField = value;
                    this.RaisePropertyChanged("AdjustJPGTolerance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSplitImagesBetweenPages {
            get {
                return this.AllowSplitImagesBetweenPagesField;
            }
            set {
                if ((this.AllowSplitImagesBetweenPagesField.Equals(value) != true)) {
                    this.AllowSplitImagesBetweenPagesField = value;
                    this.RaisePropertyChanged("AllowSplitImagesBetweenPages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnyDwgPath {
            get {
                return this.AnyDwgPathField;
            }
            set {
                if ((object.ReferenceEquals(this.AnyDwgPathField, value) != true)) {
                    this.AnyDwgPathField = value;
                    this.RaisePropertyChanged("AnyDwgPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnyDwgTimeoutSec {
            get {
                return this.AnyDwgTimeoutSecField;
            }
            set {
                if ((this.AnyDwgTimeoutSecField.Equals(value) != true)) {
                    this.AnyDwgTimeoutSecField = value;
                    this.RaisePropertyChanged("AnyDwgTimeoutSec");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoBrowserSize {
            get {
                return this.AutoBrowserSizeField;
            }
            set {
                if ((this.AutoBrowserSizeField.Equals(value) != true)) {
                    this.AutoBrowserSizeField = value;
                    this.RaisePropertyChanged("AutoBrowserSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoPlaceholder {
            get {
                return this.AutoPlaceholderField;
            }
            set {
                if ((this.AutoPlaceholderField.Equals(value) != true)) {
                    this.AutoPlaceholderField = value;
                    this.RaisePropertyChanged("AutoPlaceholder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BWImageCompression {
            get {
                return this.BWImageCompressionField;
            }
            set {
                if ((this.BWImageCompressionField.Equals(value) != true)) {
                    this.BWImageCompressionField = value;
                    this.RaisePropertyChanged("BWImageCompression");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float BlankPageTH {
            get {
                return this.BlankPageTHField;
            }
            set {
                if ((this.BlankPageTHField.Equals(value) != true)) {
                    this.BlankPageTHField = value;
                    this.RaisePropertyChanged("BlankPageTH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BodyAsLast {
            get {
                return this.BodyAsLastField;
            }
            set {
                if ((this.BodyAsLastField.Equals(value) != true)) {
                    this.BodyAsLastField = value;
                    this.RaisePropertyChanged("BodyAsLast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BrowserWidth {
            get {
                return this.BrowserWidthField;
            }
            set {
                if ((this.BrowserWidthField.Equals(value) != true)) {
                    this.BrowserWidthField = value;
                    this.RaisePropertyChanged("BrowserWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ClearBorders {
            get {
                return this.ClearBordersField;
            }
            set {
                if ((this.ClearBordersField.Equals(value) != true)) {
                    this.ClearBordersField = value;
                    this.RaisePropertyChanged("ClearBorders");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ColorImageCompression {
            get {
                return this.ColorImageCompressionField;
            }
            set {
                if ((this.ColorImageCompressionField.Equals(value) != true)) {
                    this.ColorImageCompressionField = value;
                    this.RaisePropertyChanged("ColorImageCompression");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConvertToPDFA {
            get {
                return this.ConvertToPDFAField;
            }
            set {
                if ((this.ConvertToPDFAField.Equals(value) != true)) {
                    this.ConvertToPDFAField = value;
                    this.RaisePropertyChanged("ConvertToPDFA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateErrorReport {
            get {
                return this.CreateErrorReportField;
            }
            set {
                if ((this.CreateErrorReportField.Equals(value) != true)) {
                    this.CreateErrorReportField = value;
                    this.RaisePropertyChanged("CreateErrorReport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DecryptPDF {
            get {
                return this.DecryptPDFField;
            }
            set {
                if ((this.DecryptPDFField.Equals(value) != true)) {
                    this.DecryptPDFField = value;
                    this.RaisePropertyChanged("DecryptPDF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DecryptRes {
            get {
                return this.DecryptResField;
            }
            set {
                if ((this.DecryptResField.Equals(value) != true)) {
                    this.DecryptResField = value;
                    this.RaisePropertyChanged("DecryptRes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DownloadPdfForms {
            get {
                return this.DownloadPdfFormsField;
            }
            set {
                if ((this.DownloadPdfFormsField.Equals(value) != true)) {
                    this.DownloadPdfFormsField = value;
                    this.RaisePropertyChanged("DownloadPdfForms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DwgDisableAutoSize {
            get {
                return this.DwgDisableAutoSizeField;
            }
            set {
                if ((this.DwgDisableAutoSizeField.Equals(value) != true)) {
                    this.DwgDisableAutoSizeField = value;
                    this.RaisePropertyChanged("DwgDisableAutoSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DwgDisableBookmark {
            get {
                return this.DwgDisableBookmarkField;
            }
            set {
                if ((this.DwgDisableBookmarkField.Equals(value) != true)) {
                    this.DwgDisableBookmarkField = value;
                    this.RaisePropertyChanged("DwgDisableBookmark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DwgDisableFillTiff {
            get {
                return this.DwgDisableFillTiffField;
            }
            set {
                if ((this.DwgDisableFillTiffField.Equals(value) != true)) {
                    this.DwgDisableFillTiffField = value;
                    this.RaisePropertyChanged("DwgDisableFillTiff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DwgDisableOutImage {
            get {
                return this.DwgDisableOutImageField;
            }
            set {
                if ((this.DwgDisableOutImageField.Equals(value) != true)) {
                    this.DwgDisableOutImageField = value;
                    this.RaisePropertyChanged("DwgDisableOutImage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DwgLineScale {
            get {
                return this.DwgLineScaleField;
            }
            set {
                if ((this.DwgLineScaleField.Equals(value) != true)) {
                    this.DwgLineScaleField = value;
                    this.RaisePropertyChanged("DwgLineScale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DwgLineWidth {
            get {
                return this.DwgLineWidthField;
            }
            set {
                if ((this.DwgLineWidthField.Equals(value) != true)) {
                    this.DwgLineWidthField = value;
                    this.RaisePropertyChanged("DwgLineWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DwgOutArea {
            get {
                return this.DwgOutAreaField;
            }
            set {
                if ((this.DwgOutAreaField.Equals(value) != true)) {
                    this.DwgOutAreaField = value;
                    this.RaisePropertyChanged("DwgOutArea");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DwgOutLayout {
            get {
                return this.DwgOutLayoutField;
            }
            set {
                if ((this.DwgOutLayoutField.Equals(value) != true)) {
                    this.DwgOutLayoutField = value;
                    this.RaisePropertyChanged("DwgOutLayout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DwgPageHeight {
            get {
                return this.DwgPageHeightField;
            }
            set {
                if ((this.DwgPageHeightField.Equals(value) != true)) {
                    this.DwgPageHeightField = value;
                    this.RaisePropertyChanged("DwgPageHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DwgPageMargin {
            get {
                return this.DwgPageMarginField;
            }
            set {
                if ((this.DwgPageMarginField.Equals(value) != true)) {
                    this.DwgPageMarginField = value;
                    this.RaisePropertyChanged("DwgPageMargin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DwgPageWidth {
            get {
                return this.DwgPageWidthField;
            }
            set {
                if ((this.DwgPageWidthField.Equals(value) != true)) {
                    this.DwgPageWidthField = value;
                    this.RaisePropertyChanged("DwgPageWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DwgPdfColor {
            get {
                return this.DwgPdfColorField;
            }
            set {
                if ((this.DwgPdfColorField.Equals(value) != true)) {
                    this.DwgPdfColorField = value;
                    this.RaisePropertyChanged("DwgPdfColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DwgQuality {
            get {
                return this.DwgQualityField;
            }
            set {
                if ((this.DwgQualityField.Equals(value) != true)) {
                    this.DwgQualityField = value;
                    this.RaisePropertyChanged("DwgQuality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DwgRecover {
            get {
                return this.DwgRecoverField;
            }
            set {
                if ((this.DwgRecoverField.Equals(value) != true)) {
                    this.DwgRecoverField = value;
                    this.RaisePropertyChanged("DwgRecover");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailBodyFormat {
            get {
                return this.EmailBodyFormatField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailBodyFormatField, value) != true)) {
                    this.EmailBodyFormatField = value;
                    this.RaisePropertyChanged("EmailBodyFormat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailConvertAtts {
            get {
                return this.EmailConvertAttsField;
            }
            set {
                if ((this.EmailConvertAttsField.Equals(value) != true)) {
                    this.EmailConvertAttsField = value;
                    this.RaisePropertyChanged("EmailConvertAtts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailConvertInternetHeaders {
            get {
                return this.EmailConvertInternetHeadersField;
            }
            set {
                if ((this.EmailConvertInternetHeadersField.Equals(value) != true)) {
                    this.EmailConvertInternetHeadersField = value;
                    this.RaisePropertyChanged("EmailConvertInternetHeaders");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailConvertMSG2EML {
            get {
                return this.EmailConvertMSG2EMLField;
            }
            set {
                if ((this.EmailConvertMSG2EMLField.Equals(value) != true)) {
                    this.EmailConvertMSG2EMLField = value;
                    this.RaisePropertyChanged("EmailConvertMSG2EML");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmailDateTimeFormatting {
            get {
                return this.EmailDateTimeFormattingField;
            }
            set {
                if ((this.EmailDateTimeFormattingField.Equals(value) != true)) {
                    this.EmailDateTimeFormattingField = value;
                    this.RaisePropertyChanged("EmailDateTimeFormatting");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailDoNotAddPlaceholderForNotConvertible {
            get {
                return this.EmailDoNotAddPlaceholderForNotConvertibleField;
            }
            set {
                if ((this.EmailDoNotAddPlaceholderForNotConvertibleField.Equals(value) != true)) {
                    this.EmailDoNotAddPlaceholderForNotConvertibleField = value;
                    this.RaisePropertyChanged("EmailDoNotAddPlaceholderForNotConvertible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailDoNotEmbedAttachments {
            get {
                return this.EmailDoNotEmbedAttachmentsField;
            }
            set {
                if ((this.EmailDoNotEmbedAttachmentsField.Equals(value) != true)) {
                    this.EmailDoNotEmbedAttachmentsField = value;
                    this.RaisePropertyChanged("EmailDoNotEmbedAttachments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailEmbedAllAttachments {
            get {
                return this.EmailEmbedAllAttachmentsField;
            }
            set {
                if ((this.EmailEmbedAllAttachmentsField.Equals(value) != true)) {
                    this.EmailEmbedAllAttachmentsField = value;
                    this.RaisePropertyChanged("EmailEmbedAllAttachments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailEmbedBodyOnly {
            get {
                return this.EmailEmbedBodyOnlyField;
            }
            set {
                if ((this.EmailEmbedBodyOnlyField.Equals(value) != true)) {
                    this.EmailEmbedBodyOnlyField = value;
                    this.RaisePropertyChanged("EmailEmbedBodyOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailEmbedCompleteMSG {
            get {
                return this.EmailEmbedCompleteMSGField;
            }
            set {
                if ((this.EmailEmbedCompleteMSGField.Equals(value) != true)) {
                    this.EmailEmbedCompleteMSGField = value;
                    this.RaisePropertyChanged("EmailEmbedCompleteMSG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailEmbedOnlyNotConvertibleAttachments {
            get {
                return this.EmailEmbedOnlyNotConvertibleAttachmentsField;
            }
            set {
                if ((this.EmailEmbedOnlyNotConvertibleAttachmentsField.Equals(value) != true)) {
                    this.EmailEmbedOnlyNotConvertibleAttachmentsField = value;
                    this.RaisePropertyChanged("EmailEmbedOnlyNotConvertibleAttachments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmailIHLocation {
            get {
                return this.EmailIHLocationField;
            }
            set {
                if ((this.EmailIHLocationField.Equals(value) != true)) {
                    this.EmailIHLocationField = value;
                    this.RaisePropertyChanged("EmailIHLocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailTimeZoneID {
            get {
                return this.EmailTimeZoneIDField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailTimeZoneIDField, value) != true)) {
                    this.EmailTimeZoneIDField = value;
                    this.RaisePropertyChanged("EmailTimeZoneID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmbedAsZip {
            get {
                return this.EmbedAsZipField;
            }
            set {
                if ((this.EmbedAsZipField.Equals(value) != true)) {
                    this.EmbedAsZipField = value;
                    this.RaisePropertyChanged("EmbedAsZip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmbedMsgBodyAtt {
            get {
                return this.EmbedMsgBodyAttField;
            }
            set {
                if ((this.EmbedMsgBodyAttField.Equals(value) != true)) {
                    this.EmbedMsgBodyAttField = value;
                    this.RaisePropertyChanged("EmbedMsgBodyAtt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmbedSrc {
            get {
                return this.EmbedSrcField;
            }
            set {
                if ((this.EmbedSrcField.Equals(value) != true)) {
                    this.EmbedSrcField = value;
                    this.RaisePropertyChanged("EmbedSrc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableGfi {
            get {
                return this.EnableGfiField;
            }
            set {
                if ((this.EnableGfiField.Equals(value) != true)) {
                    this.EnableGfiField = value;
                    this.RaisePropertyChanged("EnableGfi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableIPX {
            get {
                return this.EnableIPXField;
            }
            set {
                if ((this.EnableIPXField.Equals(value) != true)) {
                    this.EnableIPXField = value;
                    this.RaisePropertyChanged("EnableIPX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnablePageRange {
            get {
                return this.EnablePageRangeField;
            }
            set {
                if ((this.EnablePageRangeField.Equals(value) != true)) {
                    this.EnablePageRangeField = value;
                    this.RaisePropertyChanged("EnablePageRange");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableSignature {
            get {
                return this.EnableSignatureField;
            }
            set {
                if ((this.EnableSignatureField.Equals(value) != true)) {
                    this.EnableSignatureField = value;
                    this.RaisePropertyChanged("EnableSignature");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EngineName {
            get {
                return this.EngineNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EngineNameField, value) != true)) {
                    this.EngineNameField = value;
                    this.RaisePropertyChanged("EngineName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExcelAutoSizeColumns {
            get {
                return this.ExcelAutoSizeColumnsField;
            }
            set {
                if ((this.ExcelAutoSizeColumnsField.Equals(value) != true)) {
                    this.ExcelAutoSizeColumnsField = value;
                    this.RaisePropertyChanged("ExcelAutoSizeColumns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExcelBF {
            get {
                return this.ExcelBFField;
            }
            set {
                if ((this.ExcelBFField.Equals(value) != true)) {
                    this.ExcelBFField = value;
                    this.RaisePropertyChanged("ExcelBF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExcelDisableMacro {
            get {
                return this.ExcelDisableMacroField;
            }
            set {
                if ((this.ExcelDisableMacroField.Equals(value) != true)) {
                    this.ExcelDisableMacroField = value;
                    this.RaisePropertyChanged("ExcelDisableMacro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExcelIgnorePrintArea {
            get {
                return this.ExcelIgnorePrintAreaField;
            }
            set {
                if ((this.ExcelIgnorePrintAreaField.Equals(value) != true)) {
                    this.ExcelIgnorePrintAreaField = value;
                    this.RaisePropertyChanged("ExcelIgnorePrintArea");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExcelShowHiddenColumns {
            get {
                return this.ExcelShowHiddenColumnsField;
            }
            set {
                if ((this.ExcelShowHiddenColumnsField.Equals(value) != true)) {
                    this.ExcelShowHiddenColumnsField = value;
                    this.RaisePropertyChanged("ExcelShowHiddenColumns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForceDirectConversion {
            get {
                return this.ForceDirectConversionField;
            }
            set {
                if ((this.ForceDirectConversionField.Equals(value) != true)) {
                    this.ForceDirectConversionField = value;
                    this.RaisePropertyChanged("ForceDirectConversion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GenerateOnlyText {
            get {
                return this.GenerateOnlyTextField;
            }
            set {
                if ((this.GenerateOnlyTextField.Equals(value) != true)) {
                    this.GenerateOnlyTextField = value;
                    this.RaisePropertyChanged("GenerateOnlyText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GeneratePreview {
            get {
                return this.GeneratePreviewField;
            }
            set {
                if ((this.GeneratePreviewField.Equals(value) != true)) {
                    this.GeneratePreviewField = value;
                    this.RaisePropertyChanged("GeneratePreview");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GenerateSWF {
            get {
                return this.GenerateSWFField;
            }
            set {
                if ((this.GenerateSWFField.Equals(value) != true)) {
                    this.GenerateSWFField = value;
                    this.RaisePropertyChanged("GenerateSWF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GenerateText {
            get {
                return this.GenerateTextField;
            }
            set {
                if ((this.GenerateTextField.Equals(value) != true)) {
                    this.GenerateTextField = value;
                    this.RaisePropertyChanged("GenerateText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GenerateThumbnail {
            get {
                return this.GenerateThumbnailField;
            }
            set {
                if ((this.GenerateThumbnailField.Equals(value) != true)) {
                    this.GenerateThumbnailField = value;
                    this.RaisePropertyChanged("GenerateThumbnail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GfiName {
            get {
                return this.GfiNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GfiNameField, value) != true)) {
                    this.GfiNameField = value;
                    this.RaisePropertyChanged("GfiName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HTMLEngine {
            get {
                return this.HTMLEngineField;
            }
            set {
                if ((this.HTMLEngineField.Equals(value) != true)) {
                    this.HTMLEngineField = value;
                    this.RaisePropertyChanged("HTMLEngine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float HtmlMarginsBottom {
            get {
                return this.HtmlMarginsBottomField;
            }
            set {
                if ((this.HtmlMarginsBottomField.Equals(value) != true)) {
                    this.HtmlMarginsBottomField = value;
                    this.RaisePropertyChanged("HtmlMarginsBottom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float HtmlMarginsLeft {
            get {
                return this.HtmlMarginsLeftField;
            }
            set {
                if ((this.HtmlMarginsLeftField.Equals(value) != true)) {
                    this.HtmlMarginsLeftField = value;
                    this.RaisePropertyChanged("HtmlMarginsLeft");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float HtmlMarginsRight {
            get {
                return this.HtmlMarginsRightField;
            }
            set {
                if ((this.HtmlMarginsRightField.Equals(value) != true)) {
                    this.HtmlMarginsRightField = value;
                    this.RaisePropertyChanged("HtmlMarginsRight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float HtmlMarginsTop {
            get {
                return this.HtmlMarginsTopField;
            }
            set {
                if ((this.HtmlMarginsTopField.Equals(value) != true)) {
                    this.HtmlMarginsTopField = value;
                    this.RaisePropertyChanged("HtmlMarginsTop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float HtmlPageHeight {
            get {
                return this.HtmlPageHeightField;
            }
            set {
                if ((this.HtmlPageHeightField.Equals(value) != true)) {
                    this.HtmlPageHeightField = value;
                    this.RaisePropertyChanged("HtmlPageHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float HtmlPageWidth {
            get {
                return this.HtmlPageWidthField;
            }
            set {
                if ((this.HtmlPageWidthField.Equals(value) != true)) {
                    this.HtmlPageWidthField = value;
                    this.RaisePropertyChanged("HtmlPageWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IPXProfile {
            get {
                return this.IPXProfileField;
            }
            set {
                if ((object.ReferenceEquals(this.IPXProfileField, value) != true)) {
                    this.IPXProfileField = value;
                    this.RaisePropertyChanged("IPXProfile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IgnoreEmailAttachments {
            get {
                return this.IgnoreEmailAttachmentsField;
            }
            set {
                if ((this.IgnoreEmailAttachmentsField.Equals(value) != true)) {
                    this.IgnoreEmailAttachmentsField = value;
                    this.RaisePropertyChanged("IgnoreEmailAttachments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InputFormats {
            get {
                return this.InputFormatsField;
            }
            set {
                if ((object.ReferenceEquals(this.InputFormatsField, value) != true)) {
                    this.InputFormatsField = value;
                    this.RaisePropertyChanged("InputFormats");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InputFormatsMT {
            get {
                return this.InputFormatsMTField;
            }
            set {
                if ((object.ReferenceEquals(this.InputFormatsMTField, value) != true)) {
                    this.InputFormatsMTField = value;
                    this.RaisePropertyChanged("InputFormatsMT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LangProf {
            get {
                return this.LangProfField;
            }
            set {
                if ((object.ReferenceEquals(this.LangProfField, value) != true)) {
                    this.LangProfField = value;
                    this.RaisePropertyChanged("LangProf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Locale {
            get {
                return this.LocaleField;
            }
            set {
                if ((object.ReferenceEquals(this.LocaleField, value) != true)) {
                    this.LocaleField = value;
                    this.RaisePropertyChanged("Locale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OCREngineName {
            get {
                return this.OCREngineNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OCREngineNameField, value) != true)) {
                    this.OCREngineNameField = value;
                    this.RaisePropertyChanged("OCREngineName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OCREngineSettings {
            get {
                return this.OCREngineSettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.OCREngineSettingsField, value) != true)) {
                    this.OCREngineSettingsField = value;
                    this.RaisePropertyChanged("OCREngineSettings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] OutputFormats {
            get {
                return this.OutputFormatsField;
            }
            set {
                if ((object.ReferenceEquals(this.OutputFormatsField, value) != true)) {
                    this.OutputFormatsField = value;
                    this.RaisePropertyChanged("OutputFormats");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] OutputFormatsMT {
            get {
                return this.OutputFormatsMTField;
            }
            set {
                if ((object.ReferenceEquals(this.OutputFormatsMTField, value) != true)) {
                    this.OutputFormatsMTField = value;
                    this.RaisePropertyChanged("OutputFormatsMT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PMTXEmbedType {
            get {
                return this.PMTXEmbedTypeField;
            }
            set {
                if ((this.PMTXEmbedTypeField.Equals(value) != true)) {
                    this.PMTXEmbedTypeField = value;
                    this.RaisePropertyChanged("PMTXEmbedType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageRangeFrom {
            get {
                return this.PageRangeFromField;
            }
            set {
                if ((this.PageRangeFromField.Equals(value) != true)) {
                    this.PageRangeFromField = value;
                    this.RaisePropertyChanged("PageRangeFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageRangeTo {
            get {
                return this.PageRangeToField;
            }
            set {
                if ((this.PageRangeToField.Equals(value) != true)) {
                    this.PageRangeToField = value;
                    this.RaisePropertyChanged("PageRangeTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfAConvertToImageIfFail {
            get {
                return this.PdfAConvertToImageIfFailField;
            }
            set {
                if ((this.PdfAConvertToImageIfFailField.Equals(value) != true)) {
                    this.PdfAConvertToImageIfFailField = value;
                    this.RaisePropertyChanged("PdfAConvertToImageIfFail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfALevel2 {
            get {
                return this.PdfALevel2Field;
            }
            set {
                if ((this.PdfALevel2Field.Equals(value) != true)) {
                    this.PdfALevel2Field = value;
                    this.RaisePropertyChanged("PdfALevel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PdfFormsFolder {
            get {
                return this.PdfFormsFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.PdfFormsFolderField, value) != true)) {
                    this.PdfFormsFolderField = value;
                    this.RaisePropertyChanged("PdfFormsFolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOColorComp {
            get {
                return this.PdfOColorCompField;
            }
            set {
                if ((this.PdfOColorCompField.Equals(value) != true)) {
                    this.PdfOColorCompField = value;
                    this.RaisePropertyChanged("PdfOColorComp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOColorDPIAbove {
            get {
                return this.PdfOColorDPIAboveField;
            }
            set {
                if ((this.PdfOColorDPIAboveField.Equals(value) != true)) {
                    this.PdfOColorDPIAboveField = value;
                    this.RaisePropertyChanged("PdfOColorDPIAbove");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOColorDPISet {
            get {
                return this.PdfOColorDPISetField;
            }
            set {
                if ((this.PdfOColorDPISetField.Equals(value) != true)) {
                    this.PdfOColorDPISetField = value;
                    this.RaisePropertyChanged("PdfOColorDPISet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOColorDownsample {
            get {
                return this.PdfOColorDownsampleField;
            }
            set {
                if ((this.PdfOColorDownsampleField.Equals(value) != true)) {
                    this.PdfOColorDownsampleField = value;
                    this.RaisePropertyChanged("PdfOColorDownsample");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOColorJpg2BlockSize {
            get {
                return this.PdfOColorJpg2BlockSizeField;
            }
            set {
                if ((this.PdfOColorJpg2BlockSizeField.Equals(value) != true)) {
                    this.PdfOColorJpg2BlockSizeField = value;
                    this.RaisePropertyChanged("PdfOColorJpg2BlockSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOColorJpgQuality {
            get {
                return this.PdfOColorJpgQualityField;
            }
            set {
                if ((this.PdfOColorJpgQualityField.Equals(value) != true)) {
                    this.PdfOColorJpgQualityField = value;
                    this.RaisePropertyChanged("PdfOColorJpgQuality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfOCompressStreams {
            get {
                return this.PdfOCompressStreamsField;
            }
            set {
                if ((this.PdfOCompressStreamsField.Equals(value) != true)) {
                    this.PdfOCompressStreamsField = value;
                    this.RaisePropertyChanged("PdfOCompressStreams");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfODiscardAppData {
            get {
                return this.PdfODiscardAppDataField;
            }
            set {
                if ((this.PdfODiscardAppDataField.Equals(value) != true)) {
                    this.PdfODiscardAppDataField = value;
                    this.RaisePropertyChanged("PdfODiscardAppData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfODiscardAttachments {
            get {
                return this.PdfODiscardAttachmentsField;
            }
            set {
                if ((this.PdfODiscardAttachmentsField.Equals(value) != true)) {
                    this.PdfODiscardAttachmentsField = value;
                    this.RaisePropertyChanged("PdfODiscardAttachments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfODiscardBookmarks {
            get {
                return this.PdfODiscardBookmarksField;
            }
            set {
                if ((this.PdfODiscardBookmarksField.Equals(value) != true)) {
                    this.PdfODiscardBookmarksField = value;
                    this.RaisePropertyChanged("PdfODiscardBookmarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfODiscardExternalRefs {
            get {
                return this.PdfODiscardExternalRefsField;
            }
            set {
                if ((this.PdfODiscardExternalRefsField.Equals(value) != true)) {
                    this.PdfODiscardExternalRefsField = value;
                    this.RaisePropertyChanged("PdfODiscardExternalRefs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfODiscardFormSubmissions {
            get {
                return this.PdfODiscardFormSubmissionsField;
            }
            set {
                if ((this.PdfODiscardFormSubmissionsField.Equals(value) != true)) {
                    this.PdfODiscardFormSubmissionsField = value;
                    this.RaisePropertyChanged("PdfODiscardFormSubmissions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfODiscardJS {
            get {
                return this.PdfODiscardJSField;
            }
            set {
                if ((this.PdfODiscardJSField.Equals(value) != true)) {
                    this.PdfODiscardJSField = value;
                    this.RaisePropertyChanged("PdfODiscardJS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfODiscardMetadata {
            get {
                return this.PdfODiscardMetadataField;
            }
            set {
                if ((this.PdfODiscardMetadataField.Equals(value) != true)) {
                    this.PdfODiscardMetadataField = value;
                    this.RaisePropertyChanged("PdfODiscardMetadata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfODiscardMultimedia {
            get {
                return this.PdfODiscardMultimediaField;
            }
            set {
                if ((this.PdfODiscardMultimediaField.Equals(value) != true)) {
                    this.PdfODiscardMultimediaField = value;
                    this.RaisePropertyChanged("PdfODiscardMultimedia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfODiscardPrintSettings {
            get {
                return this.PdfODiscardPrintSettingsField;
            }
            set {
                if ((this.PdfODiscardPrintSettingsField.Equals(value) != true)) {
                    this.PdfODiscardPrintSettingsField = value;
                    this.RaisePropertyChanged("PdfODiscardPrintSettings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfODiscardThumbnails {
            get {
                return this.PdfODiscardThumbnailsField;
            }
            set {
                if ((this.PdfODiscardThumbnailsField.Equals(value) != true)) {
                    this.PdfODiscardThumbnailsField = value;
                    this.RaisePropertyChanged("PdfODiscardThumbnails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfOEnabled {
            get {
                return this.PdfOEnabledField;
            }
            set {
                if ((this.PdfOEnabledField.Equals(value) != true)) {
                    this.PdfOEnabledField = value;
                    this.RaisePropertyChanged("PdfOEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfOFlattenForms {
            get {
                return this.PdfOFlattenFormsField;
            }
            set {
                if ((this.PdfOFlattenFormsField.Equals(value) != true)) {
                    this.PdfOFlattenFormsField = value;
                    this.RaisePropertyChanged("PdfOFlattenForms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOMonoComp {
            get {
                return this.PdfOMonoCompField;
            }
            set {
                if ((this.PdfOMonoCompField.Equals(value) != true)) {
                    this.PdfOMonoCompField = value;
                    this.RaisePropertyChanged("PdfOMonoComp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOMonoDPIAbove {
            get {
                return this.PdfOMonoDPIAboveField;
            }
            set {
                if ((this.PdfOMonoDPIAboveField.Equals(value) != true)) {
                    this.PdfOMonoDPIAboveField = value;
                    this.RaisePropertyChanged("PdfOMonoDPIAbove");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOMonoDPISet {
            get {
                return this.PdfOMonoDPISetField;
            }
            set {
                if ((this.PdfOMonoDPISetField.Equals(value) != true)) {
                    this.PdfOMonoDPISetField = value;
                    this.RaisePropertyChanged("PdfOMonoDPISet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOMonoDownsample {
            get {
                return this.PdfOMonoDownsampleField;
            }
            set {
                if ((this.PdfOMonoDownsampleField.Equals(value) != true)) {
                    this.PdfOMonoDownsampleField = value;
                    this.RaisePropertyChanged("PdfOMonoDownsample");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOMonoJBIG2Level {
            get {
                return this.PdfOMonoJBIG2LevelField;
            }
            set {
                if ((this.PdfOMonoJBIG2LevelField.Equals(value) != true)) {
                    this.PdfOMonoJBIG2LevelField = value;
                    this.RaisePropertyChanged("PdfOMonoJBIG2Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PdfOProfile {
            get {
                return this.PdfOProfileField;
            }
            set {
                if ((object.ReferenceEquals(this.PdfOProfileField, value) != true)) {
                    this.PdfOProfileField = value;
                    this.RaisePropertyChanged("PdfOProfile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfORemoveInvalidBookmarks {
            get {
                return this.PdfORemoveInvalidBookmarksField;
            }
            set {
                if ((this.PdfORemoveInvalidBookmarksField.Equals(value) != true)) {
                    this.PdfORemoveInvalidBookmarksField = value;
                    this.RaisePropertyChanged("PdfORemoveInvalidBookmarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfORemoveInvalidLinks {
            get {
                return this.PdfORemoveInvalidLinksField;
            }
            set {
                if ((this.PdfORemoveInvalidLinksField.Equals(value) != true)) {
                    this.PdfORemoveInvalidLinksField = value;
                    this.RaisePropertyChanged("PdfORemoveInvalidLinks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfOReplaceLZW {
            get {
                return this.PdfOReplaceLZWField;
            }
            set {
                if ((this.PdfOReplaceLZWField.Equals(value) != true)) {
                    this.PdfOReplaceLZWField = value;
                    this.RaisePropertyChanged("PdfOReplaceLZW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOThreads {
            get {
                return this.PdfOThreadsField;
            }
            set {
                if ((this.PdfOThreadsField.Equals(value) != true)) {
                    this.PdfOThreadsField = value;
                    this.RaisePropertyChanged("PdfOThreads");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfOTimeout {
            get {
                return this.PdfOTimeoutField;
            }
            set {
                if ((this.PdfOTimeoutField.Equals(value) != true)) {
                    this.PdfOTimeoutField = value;
                    this.RaisePropertyChanged("PdfOTimeout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PdfOUnembedAllFonts {
            get {
                return this.PdfOUnembedAllFontsField;
            }
            set {
                if ((this.PdfOUnembedAllFontsField.Equals(value) != true)) {
                    this.PdfOUnembedAllFontsField = value;
                    this.RaisePropertyChanged("PdfOUnembedAllFonts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PdfaImageRes {
            get {
                return this.PdfaImageResField;
            }
            set {
                if ((this.PdfaImageResField.Equals(value) != true)) {
                    this.PdfaImageResField = value;
                    this.RaisePropertyChanged("PdfaImageRes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlaceholderPath {
            get {
                return this.PlaceholderPathField;
            }
            set {
                if ((object.ReferenceEquals(this.PlaceholderPathField, value) != true)) {
                    this.PlaceholderPathField = value;
                    this.RaisePropertyChanged("PlaceholderPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlainTextEncoding {
            get {
                return this.PlainTextEncodingField;
            }
            set {
                if ((object.ReferenceEquals(this.PlainTextEncodingField, value) != true)) {
                    this.PlainTextEncodingField = value;
                    this.RaisePropertyChanged("PlainTextEncoding");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PowerPointBF {
            get {
                return this.PowerPointBFField;
            }
            set {
                if ((this.PowerPointBFField.Equals(value) != true)) {
                    this.PowerPointBFField = value;
                    this.RaisePropertyChanged("PowerPointBF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PowerPointDisableMacro {
            get {
                return this.PowerPointDisableMacroField;
            }
            set {
                if ((this.PowerPointDisableMacroField.Equals(value) != true)) {
                    this.PowerPointDisableMacroField = value;
                    this.RaisePropertyChanged("PowerPointDisableMacro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreviewFormat {
            get {
                return this.PreviewFormatField;
            }
            set {
                if ((object.ReferenceEquals(this.PreviewFormatField, value) != true)) {
                    this.PreviewFormatField = value;
                    this.RaisePropertyChanged("PreviewFormat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PreviewHeight {
            get {
                return this.PreviewHeightField;
            }
            set {
                if ((this.PreviewHeightField.Equals(value) != true)) {
                    this.PreviewHeightField = value;
                    this.RaisePropertyChanged("PreviewHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PreviewJPEGQ {
            get {
                return this.PreviewJPEGQField;
            }
            set {
                if ((this.PreviewJPEGQField.Equals(value) != true)) {
                    this.PreviewJPEGQField = value;
                    this.RaisePropertyChanged("PreviewJPEGQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PreviewResolution {
            get {
                return this.PreviewResolutionField;
            }
            set {
                if ((this.PreviewResolutionField.Equals(value) != true)) {
                    this.PreviewResolutionField = value;
                    this.RaisePropertyChanged("PreviewResolution");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PreviewWidth {
            get {
                return this.PreviewWidthField;
            }
            set {
                if ((this.PreviewWidthField.Equals(value) != true)) {
                    this.PreviewWidthField = value;
                    this.RaisePropertyChanged("PreviewWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProcessZugferd {
            get {
                return this.ProcessZugferdField;
            }
            set {
                if ((this.ProcessZugferdField.Equals(value) != true)) {
                    this.ProcessZugferdField = value;
                    this.RaisePropertyChanged("ProcessZugferd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RemoveBlankPages {
            get {
                return this.RemoveBlankPagesField;
            }
            set {
                if ((this.RemoveBlankPagesField.Equals(value) != true)) {
                    this.RemoveBlankPagesField = value;
                    this.RaisePropertyChanged("RemoveBlankPages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Render_Color {
            get {
                return this.Render_ColorField;
            }
            set {
                if ((this.Render_ColorField.Equals(value) != true)) {
                    this.Render_ColorField = value;
                    this.RaisePropertyChanged("Render_Color");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Render_Compression {
            get {
                return this.Render_CompressionField;
            }
            set {
                if ((this.Render_CompressionField.Equals(value) != true)) {
                    this.Render_CompressionField = value;
                    this.RaisePropertyChanged("Render_Compression");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Render_JBIG2DictionarySize {
            get {
                return this.Render_JBIG2DictionarySizeField;
            }
            set {
                if ((this.Render_JBIG2DictionarySizeField.Equals(value) != true)) {
                    this.Render_JBIG2DictionarySizeField = value;
                    this.RaisePropertyChanged("Render_JBIG2DictionarySize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Render_JBIG2Inaccuracy {
            get {
                return this.Render_JBIG2InaccuracyField;
            }
            set {
                if ((this.Render_JBIG2InaccuracyField.Equals(value) != true)) {
                    this.Render_JBIG2InaccuracyField = value;
                    this.RaisePropertyChanged("Render_JBIG2Inaccuracy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Render_JBIG2Lossy {
            get {
                return this.Render_JBIG2LossyField;
            }
            set {
                if ((this.Render_JBIG2LossyField.Equals(value) != true)) {
                    this.Render_JBIG2LossyField = value;
                    this.RaisePropertyChanged("Render_JBIG2Lossy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Render_JBIG2MMR {
            get {
                return this.Render_JBIG2MMRField;
            }
            set {
                if ((this.Render_JBIG2MMRField.Equals(value) != true)) {
                    this.Render_JBIG2MMRField = value;
                    this.RaisePropertyChanged("Render_JBIG2MMR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Render_JBIG2UseGlobals {
            get {
                return this.Render_JBIG2UseGlobalsField;
            }
            set {
                if ((this.Render_JBIG2UseGlobalsField.Equals(value) != true)) {
                    this.Render_JBIG2UseGlobalsField = value;
                    this.RaisePropertyChanged("Render_JBIG2UseGlobals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Render_JBIG2UseSymbolDictionary {
            get {
                return this.Render_JBIG2UseSymbolDictionaryField;
            }
            set {
                if ((this.Render_JBIG2UseSymbolDictionaryField.Equals(value) != true)) {
                    this.Render_JBIG2UseSymbolDictionaryField = value;
                    this.RaisePropertyChanged("Render_JBIG2UseSymbolDictionary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float Render_JPEG2000CompressionRatio {
            get {
                return this.Render_JPEG2000CompressionRatioField;
            }
            set {
                if ((this.Render_JPEG2000CompressionRatioField.Equals(value) != true)) {
                    this.Render_JPEG2000CompressionRatioField = value;
                    this.RaisePropertyChanged("Render_JPEG2000CompressionRatio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Render_JPEG2000CompressionType {
            get {
                return this.Render_JPEG2000CompressionTypeField;
            }
            set {
                if ((this.Render_JPEG2000CompressionTypeField.Equals(value) != true)) {
                    this.Render_JPEG2000CompressionTypeField = value;
                    this.RaisePropertyChanged("Render_JPEG2000CompressionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Render_JPEG2000FileFormat {
            get {
                return this.Render_JPEG2000FileFormatField;
            }
            set {
                if ((this.Render_JPEG2000FileFormatField.Equals(value) != true)) {
                    this.Render_JPEG2000FileFormatField = value;
                    this.RaisePropertyChanged("Render_JPEG2000FileFormat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Render_JPEGQuality {
            get {
                return this.Render_JPEGQualityField;
            }
            set {
                if ((this.Render_JPEGQualityField.Equals(value) != true)) {
                    this.Render_JPEGQualityField = value;
                    this.RaisePropertyChanged("Render_JPEGQuality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Render_ZIPLevel {
            get {
                return this.Render_ZIPLevelField;
            }
            set {
                if ((this.Render_ZIPLevelField.Equals(value) != true)) {
                    this.Render_ZIPLevelField = value;
                    this.RaisePropertyChanged("Render_ZIPLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SWFCommandLine {
            get {
                return this.SWFCommandLineField;
            }
            set {
                if ((object.ReferenceEquals(this.SWFCommandLineField, value) != true)) {
                    this.SWFCommandLineField = value;
                    this.RaisePropertyChanged("SWFCommandLine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SWFFlash6 {
            get {
                return this.SWFFlash6Field;
            }
            set {
                if ((this.SWFFlash6Field.Equals(value) != true)) {
                    this.SWFFlash6Field = value;
                    this.RaisePropertyChanged("SWFFlash6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SWFJpegQuality {
            get {
                return this.SWFJpegQualityField;
            }
            set {
                if ((this.SWFJpegQualityField.Equals(value) != true)) {
                    this.SWFJpegQualityField = value;
                    this.RaisePropertyChanged("SWFJpegQuality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SWFTurnPages {
            get {
                return this.SWFTurnPagesField;
            }
            set {
                if ((this.SWFTurnPagesField.Equals(value) != true)) {
                    this.SWFTurnPagesField = value;
                    this.RaisePropertyChanged("SWFTurnPages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ScaleHtml {
            get {
                return this.ScaleHtmlField;
            }
            set {
                if ((this.ScaleHtmlField.Equals(value) != true)) {
                    this.ScaleHtmlField = value;
                    this.RaisePropertyChanged("ScaleHtml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingsName {
            get {
                return this.SettingsNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingsNameField, value) != true)) {
                    this.SettingsNameField = value;
                    this.RaisePropertyChanged("SettingsName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SignatureProfile {
            get {
                return this.SignatureProfileField;
            }
            set {
                if ((object.ReferenceEquals(this.SignatureProfileField, value) != true)) {
                    this.SignatureProfileField = value;
                    this.RaisePropertyChanged("SignatureProfile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this.SortOrderField;
            }
            set {
                if ((this.SortOrderField.Equals(value) != true)) {
                    this.SortOrderField = value;
                    this.RaisePropertyChanged("SortOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TXTEngine {
            get {
                return this.TXTEngineField;
            }
            set {
                if ((this.TXTEngineField.Equals(value) != true)) {
                    this.TXTEngineField = value;
                    this.RaisePropertyChanged("TXTEngine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ThumbnailFormat {
            get {
                return this.ThumbnailFormatField;
            }
            set {
                if ((object.ReferenceEquals(this.ThumbnailFormatField, value) != true)) {
                    this.ThumbnailFormatField = value;
                    this.RaisePropertyChanged("ThumbnailFormat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ThumbnailHeight {
            get {
                return this.ThumbnailHeightField;
            }
            set {
                if ((this.ThumbnailHeightField.Equals(value) != true)) {
                    this.ThumbnailHeightField = value;
                    this.RaisePropertyChanged("ThumbnailHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ThumbnailJPEGQ {
            get {
                return this.ThumbnailJPEGQField;
            }
            set {
                if ((this.ThumbnailJPEGQField.Equals(value) != true)) {
                    this.ThumbnailJPEGQField = value;
                    this.RaisePropertyChanged("ThumbnailJPEGQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ThumbnailResolution {
            get {
                return this.ThumbnailResolutionField;
            }
            set {
                if ((this.ThumbnailResolutionField.Equals(value) != true)) {
                    this.ThumbnailResolutionField = value;
                    this.RaisePropertyChanged("ThumbnailResolution");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ThumbnailWidth {
            get {
                return this.ThumbnailWidthField;
            }
            set {
                if ((this.ThumbnailWidthField.Equals(value) != true)) {
                    this.ThumbnailWidthField = value;
                    this.RaisePropertyChanged("ThumbnailWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TxtFontFamily {
            get {
                return this.TxtFontFamilyField;
            }
            set {
                if ((object.ReferenceEquals(this.TxtFontFamilyField, value) != true)) {
                    this.TxtFontFamilyField = value;
                    this.RaisePropertyChanged("TxtFontFamily");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float TxtFontSize {
            get {
                return this.TxtFontSizeField;
            }
            set {
                if ((this.TxtFontSizeField.Equals(value) != true)) {
                    this.TxtFontSizeField = value;
                    this.RaisePropertyChanged("TxtFontSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float TxtMarginsBottom {
            get {
                return this.TxtMarginsBottomField;
            }
            set {
                if ((this.TxtMarginsBottomField.Equals(value) != true)) {
                    this.TxtMarginsBottomField = value;
                    this.RaisePropertyChanged("TxtMarginsBottom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float TxtMarginsLeft {
            get {
                return this.TxtMarginsLeftField;
            }
            set {
                if ((this.TxtMarginsLeftField.Equals(value) != true)) {
                    this.TxtMarginsLeftField = value;
                    this.RaisePropertyChanged("TxtMarginsLeft");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float TxtMarginsRight {
            get {
                return this.TxtMarginsRightField;
            }
            set {
                if ((this.TxtMarginsRightField.Equals(value) != true)) {
                    this.TxtMarginsRightField = value;
                    this.RaisePropertyChanged("TxtMarginsRight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float TxtMarginsTop {
            get {
                return this.TxtMarginsTopField;
            }
            set {
                if ((this.TxtMarginsTopField.Equals(value) != true)) {
                    this.TxtMarginsTopField = value;
                    this.RaisePropertyChanged("TxtMarginsTop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float TxtPageHeight {
            get {
                return this.TxtPageHeightField;
            }
            set {
                if ((this.TxtPageHeightField.Equals(value) != true)) {
                    this.TxtPageHeightField = value;
                    this.RaisePropertyChanged("TxtPageHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float TxtPageWidth {
            get {
                return this.TxtPageWidthField;
            }
            set {
                if ((this.TxtPageWidthField.Equals(value) != true)) {
                    this.TxtPageWidthField = value;
                    this.RaisePropertyChanged("TxtPageWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseDirectIfOfficeFail {
            get {
                return this.UseDirectIfOfficeFailField;
            }
            set {
                if ((this.UseDirectIfOfficeFailField.Equals(value) != true)) {
                    this.UseDirectIfOfficeFailField = value;
                    this.RaisePropertyChanged("UseDirectIfOfficeFail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseExcel {
            get {
                return this.UseExcelField;
            }
            set {
                if ((this.UseExcelField.Equals(value) != true)) {
                    this.UseExcelField = value;
                    this.RaisePropertyChanged("UseExcel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseIFilter {
            get {
                return this.UseIFilterField;
            }
            set {
                if ((this.UseIFilterField.Equals(value) != true)) {
                    this.UseIFilterField = value;
                    this.RaisePropertyChanged("UseIFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseLO {
            get {
                return this.UseLOField;
            }
            set {
                if ((this.UseLOField.Equals(value) != true)) {
                    this.UseLOField = value;
                    this.RaisePropertyChanged("UseLO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseOCR {
            get {
                return this.UseOCRField;
            }
            set {
                if ((this.UseOCRField.Equals(value) != true)) {
                    this.UseOCRField = value;
                    this.RaisePropertyChanged("UseOCR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsePdfBin {
            get {
                return this.UsePdfBinField;
            }
            set {
                if ((this.UsePdfBinField.Equals(value) != true)) {
                    this.UsePdfBinField = value;
                    this.RaisePropertyChanged("UsePdfBin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsePlaceholder {
            get {
                return this.UsePlaceholderField;
            }
            set {
                if ((this.UsePlaceholderField.Equals(value) != true)) {
                    this.UsePlaceholderField = value;
                    this.RaisePropertyChanged("UsePlaceholder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsePowerPoint {
            get {
                return this.UsePowerPointField;
            }
            set {
                if ((this.UsePowerPointField.Equals(value) != true)) {
                    this.UsePowerPointField = value;
                    this.RaisePropertyChanged("UsePowerPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsePublisher {
            get {
                return this.UsePublisherField;
            }
            set {
                if ((this.UsePublisherField.Equals(value) != true)) {
                    this.UsePublisherField = value;
                    this.RaisePropertyChanged("UsePublisher");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseVisio {
            get {
                return this.UseVisioField;
            }
            set {
                if ((this.UseVisioField.Equals(value) != true)) {
                    this.UseVisioField = value;
                    this.RaisePropertyChanged("UseVisio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseWord {
            get {
                return this.UseWordField;
            }
            set {
                if ((this.UseWordField.Equals(value) != true)) {
                    this.UseWordField = value;
                    this.RaisePropertyChanged("UseWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebCallback {
            get {
                return this.WebCallbackField;
            }
            set {
                if ((object.ReferenceEquals(this.WebCallbackField, value) != true)) {
                    this.WebCallbackField = value;
                    this.RaisePropertyChanged("WebCallback");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WordBF {
            get {
                return this.WordBFField;
            }
            set {
                if ((this.WordBFField.Equals(value) != true)) {
                    this.WordBFField = value;
                    this.RaisePropertyChanged("WordBF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WordConvertMarkups {
            get {
                return this.WordConvertMarkupsField;
            }
            set {
                if ((this.WordConvertMarkupsField.Equals(value) != true)) {
                    this.WordConvertMarkupsField = value;
                    this.RaisePropertyChanged("WordConvertMarkups");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WordDisableMacro {
            get {
                return this.WordDisableMacroField;
            }
            set {
                if ((this.WordDisableMacroField.Equals(value) != true)) {
                    this.WordDisableMacroField = value;
                    this.RaisePropertyChanged("WordDisableMacro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XmlFontFamily {
            get {
                return this.XmlFontFamilyField;
            }
            set {
                if ((object.ReferenceEquals(this.XmlFontFamilyField, value) != true)) {
                    this.XmlFontFamilyField = value;
                    this.RaisePropertyChanged("XmlFontFamily");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float XmlFontSize {
            get {
                return this.XmlFontSizeField;
            }
            set {
                if ((this.XmlFontSizeField.Equals(value) != true)) {
                    this.XmlFontSizeField = value;
                    this.RaisePropertyChanged("XmlFontSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float XmlMarginsBottom {
            get {
                return this.XmlMarginsBottomField;
            }
            set {
                if ((this.XmlMarginsBottomField.Equals(value) != true)) {
                    this.XmlMarginsBottomField = value;
                    this.RaisePropertyChanged("XmlMarginsBottom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float XmlMarginsLeft {
            get {
                return this.XmlMarginsLeftField;
            }
            set {
                if ((this.XmlMarginsLeftField.Equals(value) != true)) {
                    this.XmlMarginsLeftField = value;
                    this.RaisePropertyChanged("XmlMarginsLeft");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float XmlMarginsRight {
            get {
                return this.XmlMarginsRightField;
            }
            set {
                if ((this.XmlMarginsRightField.Equals(value) != true)) {
                    this.XmlMarginsRightField = value;
                    this.RaisePropertyChanged("XmlMarginsRight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float XmlMarginsTop {
            get {
                return this.XmlMarginsTopField;
            }
            set {
                if ((this.XmlMarginsTopField.Equals(value) != true)) {
                    this.XmlMarginsTopField = value;
                    this.RaisePropertyChanged("XmlMarginsTop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float XmlPageHeight {
            get {
                return this.XmlPageHeightField;
            }
            set {
                if ((this.XmlPageHeightField.Equals(value) != true)) {
                    this.XmlPageHeightField = value;
                    this.RaisePropertyChanged("XmlPageHeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float XmlPageWidth {
            get {
                return this.XmlPageWidthField;
            }
            set {
                if ((this.XmlPageWidthField.Equals(value) != true)) {
                    this.XmlPageWidthField = value;
                    this.RaisePropertyChanged("XmlPageWidth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZugferdLevel {
            get {
                return this.ZugferdLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.ZugferdLevelField, value) != true)) {
                    this.ZugferdLevelField = value;
                    this.RaisePropertyChanged("ZugferdLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZugferdVersion {
            get {
                return this.ZugferdVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ZugferdVersionField, value) != true)) {
                    this.ZugferdVersionField = value;
                    this.RaisePropertyChanged("ZugferdVersion");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
