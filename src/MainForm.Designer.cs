namespace VelveRio
{
    public partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.imageListReaders = new System.Windows.Forms.ImageList(this.components);
            this.toolTipHelp = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxReadTimeout = new System.Windows.Forms.TextBox();
            this.textBoxOriginalFileName = new System.Windows.Forms.TextBox();
            this.textBoxTransmitTimeout = new System.Windows.Forms.TextBox();
            this.textBoxCurrentVoltage = new System.Windows.Forms.TextBox();
            this.textBoxDriverVersion = new System.Windows.Forms.TextBox();
            this.textBoxColdResetDelay = new System.Windows.Forms.TextBox();
            this.textBoxFirmwareManufacturer = new System.Windows.Forms.TextBox();
            this.textBoxDefaultClk = new System.Windows.Forms.TextBox();
            this.textBoxCurrentIFSC = new System.Windows.Forms.TextBox();
            this.textBoxCurrentW = new System.Windows.Forms.TextBox();
            this.textBoxCurrentCWT = new System.Windows.Forms.TextBox();
            this.textBoxCurrentBWT = new System.Windows.Forms.TextBox();
            this.textBoxDefaultDataRate = new System.Windows.Forms.TextBox();
            this.textBoxCurrentClk = new System.Windows.Forms.TextBox();
            this.textBoxCurrentIFSD = new System.Windows.Forms.TextBox();
            this.textBoxMaxDataRate = new System.Windows.Forms.TextBox();
            this.textBoxMaxClk = new System.Windows.Forms.TextBox();
            this.textBoxMaxIFSD = new System.Windows.Forms.TextBox();
            this.textBoxFirmware = new System.Windows.Forms.TextBox();
            this.textBoxChannelID = new System.Windows.Forms.TextBox();
            this.textBoxIFDType = new System.Windows.Forms.TextBox();
            this.textBoxIFDVersion = new System.Windows.Forms.TextBox();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.radioButtonTCK = new System.Windows.Forms.RadioButton();
            this.radioButtonT0 = new System.Windows.Forms.RadioButton();
            this.radioButtonTS = new System.Windows.Forms.RadioButton();
            this.radioButtonCold = new System.Windows.Forms.RadioButton();
            this.radioButtonWarm = new System.Windows.Forms.RadioButton();
            this.checkBoxLoopLog = new System.Windows.Forms.CheckBox();
            this.buttonTransmitNext = new System.Windows.Forms.Button();
            this.buttonOpenScript = new System.Windows.Forms.Button();
            this.buttonSyntax = new System.Windows.Forms.Button();
            this.textBoxbMessage = new System.Windows.Forms.TextBox();
            this.textBoxbString = new System.Windows.Forms.TextBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.listBoxCommandNames = new EditableListBox();
            this.lineNumbersAPDUcommand = new LineNumbers();
            this.textBoxabData = new CustomTextBox();
            this.textBoxwLangId = new CustomTextBox();
            this.textBoxbNumberMessage = new CustomTextBox();
            this.textBoxbEntryValidationCondition = new CustomTextBox();
            this.textBoxwPINMaxExtraDigit = new CustomTextBox();
            this.textBoxbmPINLengthFormat = new CustomTextBox();
            this.textBoxbmPINBlockString = new CustomTextBox();
            this.textBoxbmFormatString = new CustomTextBox();
            this.textBoxbTimeOut2 = new CustomTextBox();
            this.textBoxbTimeOut = new CustomTextBox();
            this.textBoxbMsgIndex1 = new CustomTextBox();
            this.textBoxbMsgIndex3 = new CustomTextBox();
            this.textBoxbMsgIndex2 = new CustomTextBox();
            this.textBoxbInsertionOffsetNew = new CustomTextBox();
            this.textBoxbConfirmPIN = new CustomTextBox();
            this.textBoxabDataModify = new CustomTextBox();
            this.textBoxbInsertionOffsetOld = new CustomTextBox();
            this.textBoxwLangIdModify = new CustomTextBox();
            this.textBoxbNumberMessageModify = new CustomTextBox();
            this.textBoxbEntryValidationConditionModify = new CustomTextBox();
            this.textBoxwPINMaxExtraDigitModify = new CustomTextBox();
            this.textBoxbmPINLengthFormatModify = new CustomTextBox();
            this.textBoxbmPINBlockStringModify = new CustomTextBox();
            this.textBoxbmFormatStringModify = new CustomTextBox();
            this.textBoxbTimeOut2Modify = new CustomTextBox();
            this.textBoxbTimeOutModify = new CustomTextBox();
            this.textBoxMCTreaderDirect = new CustomTextBox();
            this.textBoxwLangIdSPE = new CustomTextBox();
            this.textBoxbMessageIndex = new CustomTextBox();
            this.textBoxbApplicationId = new CustomTextBox();
            this.textBoxBuffer = new CustomTextBox();
            this.textBoxDAD = new CustomTextBox();
            this.textBoxSAD = new CustomTextBox();
            this.textBoxbPosYwrite = new CustomTextBox();
            this.textBoxbPosXwrite = new CustomTextBox();
            this.textBoxwLangIdWrite = new CustomTextBox();
            this.textBoxwDisplayTime = new CustomTextBox();
            this.textBoxbPosY = new CustomTextBox();
            this.textBoxbPosX = new CustomTextBox();
            this.textBoxbMode = new CustomTextBox();
            this.textBoxwWaitTime = new CustomTextBox();
            this.textBoxabDataESC = new CustomTextBox();
            this.textBoxAppID = new CustomTextBox();
            this.contextMenuStripReadersList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toCardexclusiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toCardsharedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toReaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.leaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unpowerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.warmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listViewReader = new System.Windows.Forms.ListView();
            this.pictureBoxLeftBar = new System.Windows.Forms.PictureBox();
            this.pictureBoxSparkLeft = new System.Windows.Forms.PictureBox();
            this.labelLeftTitle = new System.Windows.Forms.Label();
            this.buttonContext = new System.Windows.Forms.Button();
            this.buttonHideReadersList = new System.Windows.Forms.Button();
            this.pictureBoxBottomLeftSparks = new System.Windows.Forms.PictureBox();
            this.buttonClearLog = new System.Windows.Forms.Button();
            this.buttonSaveLog = new System.Windows.Forms.Button();
            this.labelCurrentReader = new System.Windows.Forms.Label();
            this.textBoxCurrentReader = new System.Windows.Forms.TextBox();
            this.labelLog = new System.Windows.Forms.Label();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.pictureBoxBar = new System.Windows.Forms.PictureBox();
            this.tabControlPages = new System.Windows.Forms.TabControl();
            this.tabPageConnection = new System.Windows.Forms.TabPage();
            this.textBoxConnectionMethod = new System.Windows.Forms.TextBox();
            this.labelConnectionMethod = new System.Windows.Forms.Label();
            this.labelCurrentProtocol = new System.Windows.Forms.Label();
            this.textBoxCurrentProtocol = new System.Windows.Forms.TextBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelReaderStatus = new System.Windows.Forms.Label();
            this.labelConnectionStatus = new System.Windows.Forms.Label();
            this.pictureBoxReaderStatus = new System.Windows.Forms.PictureBox();
            this.groupBoxProtocol = new System.Windows.Forms.GroupBox();
            this.radioButtonDefault = new System.Windows.Forms.RadioButton();
            this.radioButtonOptimal = new System.Windows.Forms.RadioButton();
            this.checkBoxT1 = new System.Windows.Forms.CheckBox();
            this.checkBoxT0 = new System.Windows.Forms.CheckBox();
            this.groupBoxConnectionMethod = new System.Windows.Forms.GroupBox();
            this.radioButtonDirect = new System.Windows.Forms.RadioButton();
            this.radioButtonShared = new System.Windows.Forms.RadioButton();
            this.radioButtonExclusive = new System.Windows.Forms.RadioButton();
            this.tabPageAttributes = new System.Windows.Forms.TabPage();
            this.labelReadTimeout = new System.Windows.Forms.Label();
            this.labelOriginalFileName = new System.Windows.Forms.Label();
            this.labelTransmitTimeout = new System.Windows.Forms.Label();
            this.labelCurrentVoltage = new System.Windows.Forms.Label();
            this.labelDriverVersion = new System.Windows.Forms.Label();
            this.labelColdResetDelay = new System.Windows.Forms.Label();
            this.labelFirmwareManufacturer = new System.Windows.Forms.Label();
            this.labelDefaultClk = new System.Windows.Forms.Label();
            this.labelCurrentIFSC = new System.Windows.Forms.Label();
            this.labelCurrentW = new System.Windows.Forms.Label();
            this.labelCurrentCWT = new System.Windows.Forms.Label();
            this.labelCurrentBWT = new System.Windows.Forms.Label();
            this.labelDefaultDataRate = new System.Windows.Forms.Label();
            this.labelCurrentClk = new System.Windows.Forms.Label();
            this.labelCurrentIFSD = new System.Windows.Forms.Label();
            this.labelMaxDataRate = new System.Windows.Forms.Label();
            this.labelMaxClk = new System.Windows.Forms.Label();
            this.labelMaxIFSD = new System.Windows.Forms.Label();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.labelChannelID = new System.Windows.Forms.Label();
            this.labelIFDType = new System.Windows.Forms.Label();
            this.labelIFDVersion = new System.Windows.Forms.Label();
            this.textBoxVendorName = new System.Windows.Forms.TextBox();
            this.labelVendorName = new System.Windows.Forms.Label();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.tabPageATR = new System.Windows.Forms.TabPage();
            this.labelATRstatus = new System.Windows.Forms.Label();
            this.labelByteInfo = new System.Windows.Forms.Label();
            this.textBoxByteInfo = new System.Windows.Forms.TextBox();
            this.labelHistoricalBytes = new System.Windows.Forms.Label();
            this.textBoxHistoricalBytes = new System.Windows.Forms.TextBox();
            this.textBoxTCK = new System.Windows.Forms.TextBox();
            this.textBoxTC4 = new System.Windows.Forms.TextBox();
            this.radioButtonTC4 = new System.Windows.Forms.RadioButton();
            this.textBoxTB4 = new System.Windows.Forms.TextBox();
            this.radioButtonTB4 = new System.Windows.Forms.RadioButton();
            this.textBoxTA4 = new System.Windows.Forms.TextBox();
            this.radioButtonTA4 = new System.Windows.Forms.RadioButton();
            this.textBoxTD3 = new System.Windows.Forms.TextBox();
            this.radioButtonTD3 = new System.Windows.Forms.RadioButton();
            this.textBoxTC3 = new System.Windows.Forms.TextBox();
            this.radioButtonTC3 = new System.Windows.Forms.RadioButton();
            this.textBoxTB3 = new System.Windows.Forms.TextBox();
            this.radioButtonTB3 = new System.Windows.Forms.RadioButton();
            this.textBoxTA3 = new System.Windows.Forms.TextBox();
            this.radioButtonTA3 = new System.Windows.Forms.RadioButton();
            this.textBoxTD2 = new System.Windows.Forms.TextBox();
            this.radioButtonTD2 = new System.Windows.Forms.RadioButton();
            this.textBoxTC2 = new System.Windows.Forms.TextBox();
            this.radioButtonTC2 = new System.Windows.Forms.RadioButton();
            this.textBoxTB2 = new System.Windows.Forms.TextBox();
            this.radioButtonTB2 = new System.Windows.Forms.RadioButton();
            this.textBoxTA2 = new System.Windows.Forms.TextBox();
            this.radioButtonTA2 = new System.Windows.Forms.RadioButton();
            this.textBoxTD1 = new System.Windows.Forms.TextBox();
            this.radioButtonTD1 = new System.Windows.Forms.RadioButton();
            this.textBoxTC1 = new System.Windows.Forms.TextBox();
            this.radioButtonTC1 = new System.Windows.Forms.RadioButton();
            this.textBoxTB1 = new System.Windows.Forms.TextBox();
            this.radioButtonTB1 = new System.Windows.Forms.RadioButton();
            this.textBoxTA1 = new System.Windows.Forms.TextBox();
            this.radioButtonTA1 = new System.Windows.Forms.RadioButton();
            this.textBoxT0 = new System.Windows.Forms.TextBox();
            this.textBoxTS = new System.Windows.Forms.TextBox();
            this.buttonParseATR = new System.Windows.Forms.Button();
            this.labelCardATR = new System.Windows.Forms.Label();
            this.groupBoxReconnect = new System.Windows.Forms.GroupBox();
            this.buttonRecconect = new System.Windows.Forms.Button();
            this.textBoxCardATR = new CustomTextBox();
            this.tabPageAPDUscript = new System.Windows.Forms.TabPage();
            this.textBoxAPDUscriptAnswer = new ScrollHandledTextBox();
            this.groupBoxLoop = new System.Windows.Forms.GroupBox();
            this.labelLoops = new System.Windows.Forms.Label();
            this.textBoxLoops = new System.Windows.Forms.TextBox();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.buttonClearAPDU = new System.Windows.Forms.Button();
            this.labelCommandNames = new System.Windows.Forms.Label();
            this.buttonSaveScript = new System.Windows.Forms.Button();
            this.buttonAPDUhelp = new System.Windows.Forms.Button();
            this.buttonTransmitScript = new System.Windows.Forms.Button();
            this.labelCommandBytes = new System.Windows.Forms.Label();
            this.labelAnswers = new System.Windows.Forms.Label();
            this.lineNumbersAPDUanswer = new LineNumbers();
            this.textBoxAPDUscriptCommand = new ScrollHandledTextBox();
            this.tabPagePCSCv2 = new System.Windows.Forms.TabPage();
            this.buttonSavePINstructure = new System.Windows.Forms.Button();
            this.buttonLoadPINstructure = new System.Windows.Forms.Button();
            this.labelRetun = new System.Windows.Forms.Label();
            this.buttonExecute = new System.Windows.Forms.Button();
            this.textBoxPinPadAnswer = new System.Windows.Forms.TextBox();
            this.labelFeatures = new System.Windows.Forms.Label();
            this.listBoxFeatures = new System.Windows.Forms.ListBox();
            this.textBoxNumberOfFeatures = new System.Windows.Forms.TextBox();
            this.groupBoxVerifyPIN = new System.Windows.Forms.GroupBox();
            this.labelabData = new System.Windows.Forms.Label();
            this.labelwLangId = new System.Windows.Forms.Label();
            this.labelbNumberMessage = new System.Windows.Forms.Label();
            this.labelbEntryValidationCondition = new System.Windows.Forms.Label();
            this.labelwPINMaxExtraDigit = new System.Windows.Forms.Label();
            this.labelbmPINLengthFormat = new System.Windows.Forms.Label();
            this.labelbmPINBlockString = new System.Windows.Forms.Label();
            this.labelbmFormatString = new System.Windows.Forms.Label();
            this.labelbTimeOut2 = new System.Windows.Forms.Label();
            this.labelbTimeOut = new System.Windows.Forms.Label();
            this.groupBoxModifyPIN = new System.Windows.Forms.GroupBox();
            this.labelbMesgIndex = new System.Windows.Forms.Label();
            this.labelInsertionOffsetNew = new System.Windows.Forms.Label();
            this.labelbConfirmPIN = new System.Windows.Forms.Label();
            this.labelInsertionOffsetOld = new System.Windows.Forms.Label();
            this.labelData = new System.Windows.Forms.Label();
            this.labelLangId = new System.Windows.Forms.Label();
            this.labelNumberMessage = new System.Windows.Forms.Label();
            this.labelEntryValidationCondition = new System.Windows.Forms.Label();
            this.labelPINMaxExtraDigit = new System.Windows.Forms.Label();
            this.labelPINLengthFormat = new System.Windows.Forms.Label();
            this.labelPINBlockString = new System.Windows.Forms.Label();
            this.labelFormatString = new System.Windows.Forms.Label();
            this.labelTimeOut2 = new System.Windows.Forms.Label();
            this.labelTimeOut = new System.Windows.Forms.Label();
            this.groupBoxMCTreaderDirect = new System.Windows.Forms.GroupBox();
            this.labelMCTreaderDirect = new System.Windows.Forms.Label();
            this.labelStartRequired = new System.Windows.Forms.Label();
            this.labelNoStructure = new System.Windows.Forms.Label();
            this.groupBoxSetSPEmessage = new System.Windows.Forms.GroupBox();
            this.labelbMessage = new System.Windows.Forms.Label();
            this.labelwLangIdSPE = new System.Windows.Forms.Label();
            this.labelbMessageIndex = new System.Windows.Forms.Label();
            this.labelbApplicationId = new System.Windows.Forms.Label();
            this.groupBoxMCTuniversal = new System.Windows.Forms.GroupBox();
            this.labelBuffer = new System.Windows.Forms.Label();
            this.labelDAD = new System.Windows.Forms.Label();
            this.labelSAD = new System.Windows.Forms.Label();
            this.labelabDataESC = new System.Windows.Forms.Label();
            this.labelApplicationID = new System.Windows.Forms.Label();
            this.groupBoxWriteDisplay = new System.Windows.Forms.GroupBox();
            this.labelWarningWrite = new System.Windows.Forms.Label();
            this.labelbString = new System.Windows.Forms.Label();
            this.labelposYwrite = new System.Windows.Forms.Label();
            this.labelposXwrite = new System.Windows.Forms.Label();
            this.labelLangIDwrite = new System.Windows.Forms.Label();
            this.labelwDisplayTime = new System.Windows.Forms.Label();
            this.groupBoxGetKey = new System.Windows.Forms.GroupBox();
            this.labelbPosY = new System.Windows.Forms.Label();
            this.labelbPosX = new System.Windows.Forms.Label();
            this.labelbMode = new System.Windows.Forms.Label();
            this.labelwWaitTime = new System.Windows.Forms.Label();
            this.pictureBoxBottomRightSparks = new System.Windows.Forms.PictureBox();
            this.buttonShowReadersList = new System.Windows.Forms.Button();
            this.pictureSparkRight = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.contextMenuStripReadersList.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSparkLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottomLeftSparks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBar)).BeginInit();
            this.tabControlPages.SuspendLayout();
            this.tabPageConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReaderStatus)).BeginInit();
            this.groupBoxProtocol.SuspendLayout();
            this.groupBoxConnectionMethod.SuspendLayout();
            this.tabPageAttributes.SuspendLayout();
            this.tabPageATR.SuspendLayout();
            this.groupBoxReconnect.SuspendLayout();
            this.tabPageAPDUscript.SuspendLayout();
            this.groupBoxLoop.SuspendLayout();
            this.tabPagePCSCv2.SuspendLayout();
            this.groupBoxVerifyPIN.SuspendLayout();
            this.groupBoxModifyPIN.SuspendLayout();
            this.groupBoxMCTreaderDirect.SuspendLayout();
            this.groupBoxSetSPEmessage.SuspendLayout();
            this.groupBoxMCTuniversal.SuspendLayout();
            this.groupBoxWriteDisplay.SuspendLayout();
            this.groupBoxGetKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottomRightSparks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSparkRight)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListReaders
            // 
            this.imageListReaders.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListReaders.ImageStream")));
            this.imageListReaders.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListReaders.Images.SetKeyName(0, "icon_proxdu_cardpresent.jpg");
            this.imageListReaders.Images.SetKeyName(1, "icon_proxdu_cardpresent_connected.jpg");
            this.imageListReaders.Images.SetKeyName(2, "icon_proxdu_nocard.jpg");
            this.imageListReaders.Images.SetKeyName(3, "icon_proxdu_nocard_connected.jpg");
            this.imageListReaders.Images.SetKeyName(4, "icon_cardreader_cardpresent.jpg");
            this.imageListReaders.Images.SetKeyName(5, "icon_cardreader_cardpresent_connected.jpg");
            this.imageListReaders.Images.SetKeyName(6, "icon_cardreader_nocard.jpg");
            this.imageListReaders.Images.SetKeyName(7, "icon_cardreader_nocard_connected.jpg");
            this.imageListReaders.Images.SetKeyName(8, "icon_other_cardpresent.jpg");
            this.imageListReaders.Images.SetKeyName(9, "icon_other_cardpresent_connected.jpg");
            this.imageListReaders.Images.SetKeyName(10, "icon_other_nocard.jpg");
            this.imageListReaders.Images.SetKeyName(11, "icon_other_nocard_connected.jpg");
            // 
            // toolTipHelp
            // 
            this.toolTipHelp.AutomaticDelay = 1;
            this.toolTipHelp.AutoPopDelay = 500000;
            this.toolTipHelp.InitialDelay = 1;
            this.toolTipHelp.ReshowDelay = 0;
            this.toolTipHelp.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // textBoxReadTimeout
            // 
            this.textBoxReadTimeout.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxReadTimeout.Location = new System.Drawing.Point(240, 201);
            this.textBoxReadTimeout.Name = "textBoxReadTimeout";
            this.textBoxReadTimeout.ReadOnly = true;
            this.textBoxReadTimeout.Size = new System.Drawing.Size(76, 20);
            this.textBoxReadTimeout.TabIndex = 86;
            this.toolTipHelp.SetToolTip(this.textBoxReadTimeout, "Current timeout, Dalmevik readers only.");
            // 
            // textBoxOriginalFileName
            // 
            this.textBoxOriginalFileName.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxOriginalFileName.Location = new System.Drawing.Point(462, 96);
            this.textBoxOriginalFileName.Name = "textBoxOriginalFileName";
            this.textBoxOriginalFileName.ReadOnly = true;
            this.textBoxOriginalFileName.Size = new System.Drawing.Size(144, 20);
            this.textBoxOriginalFileName.TabIndex = 83;
            this.toolTipHelp.SetToolTip(this.textBoxOriginalFileName, "Original file name, Dalmevik readers only.");
            // 
            // textBoxTransmitTimeout
            // 
            this.textBoxTransmitTimeout.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTransmitTimeout.Location = new System.Drawing.Point(240, 147);
            this.textBoxTransmitTimeout.Name = "textBoxTransmitTimeout";
            this.textBoxTransmitTimeout.ReadOnly = true;
            this.textBoxTransmitTimeout.Size = new System.Drawing.Size(76, 20);
            this.textBoxTransmitTimeout.TabIndex = 81;
            this.toolTipHelp.SetToolTip(this.textBoxTransmitTimeout, "Transmit timeout in ms, Dalmevik readers only.");
            // 
            // textBoxCurrentVoltage
            // 
            this.textBoxCurrentVoltage.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxCurrentVoltage.Location = new System.Drawing.Point(394, 201);
            this.textBoxCurrentVoltage.Name = "textBoxCurrentVoltage";
            this.textBoxCurrentVoltage.ReadOnly = true;
            this.textBoxCurrentVoltage.Size = new System.Drawing.Size(63, 20);
            this.textBoxCurrentVoltage.TabIndex = 80;
            this.toolTipHelp.SetToolTip(this.textBoxCurrentVoltage, "Card Current voltage, Dalmevik readers only.");
            // 
            // textBoxDriverVersion
            // 
            this.textBoxDriverVersion.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxDriverVersion.Location = new System.Drawing.Point(156, 201);
            this.textBoxDriverVersion.Name = "textBoxDriverVersion";
            this.textBoxDriverVersion.ReadOnly = true;
            this.textBoxDriverVersion.Size = new System.Drawing.Size(78, 20);
            this.textBoxDriverVersion.TabIndex = 77;
            this.toolTipHelp.SetToolTip(this.textBoxDriverVersion, "Driver version, Dalmevik readers only.");
            // 
            // textBoxColdResetDelay
            // 
            this.textBoxColdResetDelay.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxColdResetDelay.Location = new System.Drawing.Point(156, 147);
            this.textBoxColdResetDelay.Name = "textBoxColdResetDelay";
            this.textBoxColdResetDelay.ReadOnly = true;
            this.textBoxColdResetDelay.Size = new System.Drawing.Size(78, 20);
            this.textBoxColdResetDelay.TabIndex = 75;
            this.toolTipHelp.SetToolTip(this.textBoxColdResetDelay, "Cold reset delay in ms, Dalmevik readers only.");
            // 
            // textBoxFirmwareManufacturer
            // 
            this.textBoxFirmwareManufacturer.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxFirmwareManufacturer.Location = new System.Drawing.Point(463, 41);
            this.textBoxFirmwareManufacturer.Name = "textBoxFirmwareManufacturer";
            this.textBoxFirmwareManufacturer.ReadOnly = true;
            this.textBoxFirmwareManufacturer.Size = new System.Drawing.Size(144, 20);
            this.textBoxFirmwareManufacturer.TabIndex = 73;
            this.toolTipHelp.SetToolTip(this.textBoxFirmwareManufacturer, "Firmware manufacturer name, Dalmevik readers only.");
            // 
            // textBoxDefaultClk
            // 
            this.textBoxDefaultClk.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxDefaultClk.Location = new System.Drawing.Point(542, 147);
            this.textBoxDefaultClk.Name = "textBoxDefaultClk";
            this.textBoxDefaultClk.ReadOnly = true;
            this.textBoxDefaultClk.Size = new System.Drawing.Size(65, 20);
            this.textBoxDefaultClk.TabIndex = 71;
            this.toolTipHelp.SetToolTip(this.textBoxDefaultClk, "Default clock rate, in kHz.");
            // 
            // textBoxCurrentIFSC
            // 
            this.textBoxCurrentIFSC.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxCurrentIFSC.Location = new System.Drawing.Point(394, 147);
            this.textBoxCurrentIFSC.Name = "textBoxCurrentIFSC";
            this.textBoxCurrentIFSC.ReadOnly = true;
            this.textBoxCurrentIFSC.Size = new System.Drawing.Size(63, 20);
            this.textBoxCurrentIFSC.TabIndex = 70;
            this.toolTipHelp.SetToolTip(this.textBoxCurrentIFSC, "Current byte size for information field size card.");
            // 
            // textBoxCurrentW
            // 
            this.textBoxCurrentW.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxCurrentW.Location = new System.Drawing.Point(542, 202);
            this.textBoxCurrentW.Name = "textBoxCurrentW";
            this.textBoxCurrentW.ReadOnly = true;
            this.textBoxCurrentW.Size = new System.Drawing.Size(65, 20);
            this.textBoxCurrentW.TabIndex = 68;
            this.toolTipHelp.SetToolTip(this.textBoxCurrentW, "Current work waiting time.");
            // 
            // textBoxCurrentCWT
            // 
            this.textBoxCurrentCWT.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxCurrentCWT.Location = new System.Drawing.Point(322, 201);
            this.textBoxCurrentCWT.Name = "textBoxCurrentCWT";
            this.textBoxCurrentCWT.ReadOnly = true;
            this.textBoxCurrentCWT.Size = new System.Drawing.Size(66, 20);
            this.textBoxCurrentCWT.TabIndex = 65;
            this.toolTipHelp.SetToolTip(this.textBoxCurrentCWT, "Current character waiting time.");
            // 
            // textBoxCurrentBWT
            // 
            this.textBoxCurrentBWT.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxCurrentBWT.Location = new System.Drawing.Point(322, 147);
            this.textBoxCurrentBWT.Name = "textBoxCurrentBWT";
            this.textBoxCurrentBWT.ReadOnly = true;
            this.textBoxCurrentBWT.Size = new System.Drawing.Size(66, 20);
            this.textBoxCurrentBWT.TabIndex = 64;
            this.toolTipHelp.SetToolTip(this.textBoxCurrentBWT, "Current block waiting time.");
            // 
            // textBoxDefaultDataRate
            // 
            this.textBoxDefaultDataRate.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxDefaultDataRate.Location = new System.Drawing.Point(83, 201);
            this.textBoxDefaultDataRate.Name = "textBoxDefaultDataRate";
            this.textBoxDefaultDataRate.ReadOnly = true;
            this.textBoxDefaultDataRate.Size = new System.Drawing.Size(67, 20);
            this.textBoxDefaultDataRate.TabIndex = 61;
            this.toolTipHelp.SetToolTip(this.textBoxDefaultDataRate, "Default data rate, in bps.");
            // 
            // textBoxCurrentClk
            // 
            this.textBoxCurrentClk.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxCurrentClk.Location = new System.Drawing.Point(463, 202);
            this.textBoxCurrentClk.Name = "textBoxCurrentClk";
            this.textBoxCurrentClk.ReadOnly = true;
            this.textBoxCurrentClk.Size = new System.Drawing.Size(73, 20);
            this.textBoxCurrentClk.TabIndex = 60;
            this.toolTipHelp.SetToolTip(this.textBoxCurrentClk, "Current clock rate, in kHz.");
            // 
            // textBoxCurrentIFSD
            // 
            this.textBoxCurrentIFSD.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxCurrentIFSD.Location = new System.Drawing.Point(6, 201);
            this.textBoxCurrentIFSD.Name = "textBoxCurrentIFSD";
            this.textBoxCurrentIFSD.ReadOnly = true;
            this.textBoxCurrentIFSD.Size = new System.Drawing.Size(71, 20);
            this.textBoxCurrentIFSD.TabIndex = 58;
            this.toolTipHelp.SetToolTip(this.textBoxCurrentIFSD, "Current byte size for information field size device.");
            // 
            // textBoxMaxDataRate
            // 
            this.textBoxMaxDataRate.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxMaxDataRate.Location = new System.Drawing.Point(83, 147);
            this.textBoxMaxDataRate.Name = "textBoxMaxDataRate";
            this.textBoxMaxDataRate.ReadOnly = true;
            this.textBoxMaxDataRate.Size = new System.Drawing.Size(67, 20);
            this.textBoxMaxDataRate.TabIndex = 56;
            this.toolTipHelp.SetToolTip(this.textBoxMaxDataRate, "Maximum data rate, in bps.");
            // 
            // textBoxMaxClk
            // 
            this.textBoxMaxClk.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxMaxClk.Location = new System.Drawing.Point(463, 147);
            this.textBoxMaxClk.Name = "textBoxMaxClk";
            this.textBoxMaxClk.ReadOnly = true;
            this.textBoxMaxClk.Size = new System.Drawing.Size(73, 20);
            this.textBoxMaxClk.TabIndex = 54;
            this.toolTipHelp.SetToolTip(this.textBoxMaxClk, "Maximum clock rate, in kHz.");
            // 
            // textBoxMaxIFSD
            // 
            this.textBoxMaxIFSD.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxMaxIFSD.Location = new System.Drawing.Point(6, 147);
            this.textBoxMaxIFSD.Name = "textBoxMaxIFSD";
            this.textBoxMaxIFSD.ReadOnly = true;
            this.textBoxMaxIFSD.Size = new System.Drawing.Size(71, 20);
            this.textBoxMaxIFSD.TabIndex = 52;
            this.toolTipHelp.SetToolTip(this.textBoxMaxIFSD, "Maximum bytes for information file size device.");
            // 
            // textBoxFirmware
            // 
            this.textBoxFirmware.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxFirmware.Location = new System.Drawing.Point(321, 96);
            this.textBoxFirmware.Name = "textBoxFirmware";
            this.textBoxFirmware.ReadOnly = true;
            this.textBoxFirmware.Size = new System.Drawing.Size(135, 20);
            this.textBoxFirmware.TabIndex = 50;
            this.toolTipHelp.SetToolTip(this.textBoxFirmware, "Firmware version, Dalmevik readers only.");
            // 
            // textBoxChannelID
            // 
            this.textBoxChannelID.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxChannelID.Location = new System.Drawing.Point(155, 96);
            this.textBoxChannelID.Name = "textBoxChannelID";
            this.textBoxChannelID.ReadOnly = true;
            this.textBoxChannelID.Size = new System.Drawing.Size(160, 20);
            this.textBoxChannelID.TabIndex = 46;
            this.toolTipHelp.SetToolTip(this.textBoxChannelID, "Data channel type and channel number.");
            // 
            // textBoxIFDType
            // 
            this.textBoxIFDType.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxIFDType.Location = new System.Drawing.Point(156, 41);
            this.textBoxIFDType.Name = "textBoxIFDType";
            this.textBoxIFDType.ReadOnly = true;
            this.textBoxIFDType.Size = new System.Drawing.Size(160, 20);
            this.textBoxIFDType.TabIndex = 44;
            this.toolTipHelp.SetToolTip(this.textBoxIFDType, "Vendor-supplied interface device type (Vendor IFD type).");
            // 
            // textBoxIFDVersion
            // 
            this.textBoxIFDVersion.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxIFDVersion.Location = new System.Drawing.Point(5, 96);
            this.textBoxIFDVersion.Name = "textBoxIFDVersion";
            this.textBoxIFDVersion.ReadOnly = true;
            this.textBoxIFDVersion.Size = new System.Drawing.Size(144, 20);
            this.textBoxIFDVersion.TabIndex = 40;
            this.toolTipHelp.SetToolTip(this.textBoxIFDVersion, "Vendor-supplied interface device version (Vendor IFD version).");
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxSerialNumber.Location = new System.Drawing.Point(6, 41);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            this.textBoxSerialNumber.Size = new System.Drawing.Size(144, 20);
            this.textBoxSerialNumber.TabIndex = 37;
            this.toolTipHelp.SetToolTip(this.textBoxSerialNumber, "Vendor-supplied interface device serial number.");
            // 
            // radioButtonTCK
            // 
            this.radioButtonTCK.AutoSize = true;
            this.radioButtonTCK.Location = new System.Drawing.Point(205, 145);
            this.radioButtonTCK.Name = "radioButtonTCK";
            this.radioButtonTCK.Size = new System.Drawing.Size(46, 17);
            this.radioButtonTCK.TabIndex = 153;
            this.radioButtonTCK.TabStop = true;
            this.radioButtonTCK.Text = "TCK";
            this.toolTipHelp.SetToolTip(this.radioButtonTCK, "Check character.");
            this.radioButtonTCK.UseVisualStyleBackColor = true;
            this.radioButtonTCK.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // radioButtonT0
            // 
            this.radioButtonT0.AutoSize = true;
            this.radioButtonT0.Location = new System.Drawing.Point(29, 79);
            this.radioButtonT0.Name = "radioButtonT0";
            this.radioButtonT0.Size = new System.Drawing.Size(38, 17);
            this.radioButtonT0.TabIndex = 121;
            this.radioButtonT0.TabStop = true;
            this.radioButtonT0.Text = "T0";
            this.toolTipHelp.SetToolTip(this.radioButtonT0, "Format character.");
            this.radioButtonT0.UseVisualStyleBackColor = true;
            this.radioButtonT0.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // radioButtonTS
            // 
            this.radioButtonTS.AutoSize = true;
            this.radioButtonTS.Location = new System.Drawing.Point(29, 62);
            this.radioButtonTS.Name = "radioButtonTS";
            this.radioButtonTS.Size = new System.Drawing.Size(39, 17);
            this.radioButtonTS.TabIndex = 119;
            this.radioButtonTS.TabStop = true;
            this.radioButtonTS.Text = "TS";
            this.toolTipHelp.SetToolTip(this.radioButtonTS, "Initial character.");
            this.radioButtonTS.UseVisualStyleBackColor = true;
            this.radioButtonTS.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // radioButtonCold
            // 
            this.radioButtonCold.AutoSize = true;
            this.radioButtonCold.Location = new System.Drawing.Point(6, 36);
            this.radioButtonCold.Name = "radioButtonCold";
            this.radioButtonCold.Size = new System.Drawing.Size(157, 17);
            this.radioButtonCold.TabIndex = 2;
            this.radioButtonCold.TabStop = true;
            this.radioButtonCold.Text = "Unpower Card (Cold  Reset)";
            this.toolTipHelp.SetToolTip(this.radioButtonCold, "Power down the card and reset it (Cold Reset).");
            this.radioButtonCold.UseVisualStyleBackColor = true;
            this.radioButtonCold.CheckedChanged += new System.EventHandler(this.radioButtonReconnect_CheckedChanged);
            // 
            // radioButtonWarm
            // 
            this.radioButtonWarm.AutoSize = true;
            this.radioButtonWarm.Location = new System.Drawing.Point(6, 16);
            this.radioButtonWarm.Name = "radioButtonWarm";
            this.radioButtonWarm.Size = new System.Drawing.Size(158, 17);
            this.radioButtonWarm.TabIndex = 1;
            this.radioButtonWarm.TabStop = true;
            this.radioButtonWarm.Text = "Reset  Card    (Warm Reset)";
            this.toolTipHelp.SetToolTip(this.radioButtonWarm, "Reset the card (Warm Reset).");
            this.radioButtonWarm.UseVisualStyleBackColor = true;
            this.radioButtonWarm.CheckedChanged += new System.EventHandler(this.radioButtonReconnect_CheckedChanged);
            // 
            // checkBoxLoopLog
            // 
            this.checkBoxLoopLog.AutoSize = true;
            this.checkBoxLoopLog.Location = new System.Drawing.Point(9, 49);
            this.checkBoxLoopLog.Name = "checkBoxLoopLog";
            this.checkBoxLoopLog.Size = new System.Drawing.Size(99, 17);
            this.checkBoxLoopLog.TabIndex = 22;
            this.checkBoxLoopLog.Text = "Save Loop Log";
            this.toolTipHelp.SetToolTip(this.checkBoxLoopLog, "If this box is checked, a save file dialog will be shown when the play commands " +
        "button is clicked.");
            this.checkBoxLoopLog.UseVisualStyleBackColor = true;
            // 
            // buttonTransmitNext
            // 
            this.buttonTransmitNext.Location = new System.Drawing.Point(50, 152);
            this.buttonTransmitNext.Name = "buttonTransmitNext";
            this.buttonTransmitNext.Size = new System.Drawing.Size(81, 23);
            this.buttonTransmitNext.TabIndex = 23;
            this.buttonTransmitNext.Text = "Transmit Next";
            this.toolTipHelp.SetToolTip(this.buttonTransmitNext, "Select the next command in the command list and transmit it.");
            this.buttonTransmitNext.UseVisualStyleBackColor = true;
            this.buttonTransmitNext.Click += new System.EventHandler(this.buttonTransmitNext_Click);
            // 
            // buttonOpenScript
            // 
            this.buttonOpenScript.Location = new System.Drawing.Point(50, 123);
            this.buttonOpenScript.Name = "buttonOpenScript";
            this.buttonOpenScript.Size = new System.Drawing.Size(81, 23);
            this.buttonOpenScript.TabIndex = 10;
            this.buttonOpenScript.Text = "Load...";
            this.toolTipHelp.SetToolTip(this.buttonOpenScript, "Displays a dialog to open an existing script file.");
            this.buttonOpenScript.UseVisualStyleBackColor = true;
            this.buttonOpenScript.Click += new System.EventHandler(this.buttonOpenScript_Click);
            // 
            // buttonSyntax
            // 
            this.buttonSyntax.Location = new System.Drawing.Point(259, 123);
            this.buttonSyntax.Name = "buttonSyntax";
            this.buttonSyntax.Size = new System.Drawing.Size(75, 23);
            this.buttonSyntax.TabIndex = 9;
            this.buttonSyntax.Text = "Syntax";
            this.toolTipHelp.SetToolTip(this.buttonSyntax, "Use this button to correct the syntax in the Command text field.");
            this.buttonSyntax.UseVisualStyleBackColor = true;
            this.buttonSyntax.Click += new System.EventHandler(this.buttonSyntax_Click);
            // 
            // textBoxbMessage
            // 
            this.textBoxbMessage.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbMessage.Location = new System.Drawing.Point(132, 91);
            this.textBoxbMessage.Multiline = true;
            this.textBoxbMessage.Name = "textBoxbMessage";
            this.textBoxbMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxbMessage.Size = new System.Drawing.Size(204, 35);
            this.textBoxbMessage.TabIndex = 7;
            this.toolTipHelp.SetToolTip(this.textBoxbMessage, "Message string in UTF-8.\nFEATURE_IFD_PIN_PROPERTIES can be used to retrieve the d" +
        "isplay capabilities of the IFD.");
            // 
            // textBoxbString
            // 
            this.textBoxbString.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbString.Location = new System.Drawing.Point(125, 65);
            this.textBoxbString.Multiline = true;
            this.textBoxbString.Name = "textBoxbString";
            this.textBoxbString.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxbString.Size = new System.Drawing.Size(187, 38);
            this.textBoxbString.TabIndex = 40;
            this.toolTipHelp.SetToolTip(this.textBoxbString, "Message string in UTF-8.");
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(452, 11);
            this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(164, 60);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 1;
            this.pictureBoxLogo.TabStop = false;
            this.toolTipHelp.SetToolTip(this.pictureBoxLogo, "Go to http://www.dalmevik.com/");
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // 
            // listBoxCommandNames
            // 
            this.listBoxCommandNames.AllowDrop = true;
            this.listBoxCommandNames.BackColor = System.Drawing.Color.NavajoWhite;
            this.listBoxCommandNames.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxCommandNames.FormattingEnabled = true;
            this.listBoxCommandNames.ItemHeight = 12;
            this.listBoxCommandNames.Location = new System.Drawing.Point(50, 17);
            this.listBoxCommandNames.Name = "listBoxCommandNames";
            this.listBoxCommandNames.Size = new System.Drawing.Size(159, 100);
            this.listBoxCommandNames.TabIndex = 12;
            this.toolTipHelp.SetToolTip(this.listBoxCommandNames, "Double click to rename a command.");
            this.listBoxCommandNames.Click += new System.EventHandler(this.listBoxCommandNames_Click);
            this.listBoxCommandNames.DragDrop += new System.Windows.Forms.DragEventHandler(this.Command_DragDrop);
            this.listBoxCommandNames.DragEnter += new System.Windows.Forms.DragEventHandler(this.Command_DragEnter);
            // 
            // lineNumbersAPDUcommand
            // 
            this.lineNumbersAPDUcommand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lineNumbersAPDUcommand.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lineNumbersAPDUcommand.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lineNumbersAPDUcommand.FormattingEnabled = true;
            this.lineNumbersAPDUcommand.ItemHeight = 12;
            this.lineNumbersAPDUcommand.Location = new System.Drawing.Point(215, 21);
            this.lineNumbersAPDUcommand.Name = "lineNumbersAPDUcommand";
            this.lineNumbersAPDUcommand.Size = new System.Drawing.Size(100, 96);
            this.lineNumbersAPDUcommand.TabIndex = 0;
            this.lineNumbersAPDUcommand.TabStop = false;
            this.toolTipHelp.SetToolTip(this.lineNumbersAPDUcommand, "Shows  the command and line numbers.");
            this.lineNumbersAPDUcommand.UseTabStops = false;
            this.lineNumbersAPDUcommand.Click += new System.EventHandler(this.lineNumbersAPDU_Click);
            // 
            // textBoxabData
            // 
            this.textBoxabData.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxabData.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxabData.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxabData.Location = new System.Drawing.Point(166, 84);
            this.textBoxabData.Multiline = true;
            this.textBoxabData.Name = "textBoxabData";
            this.textBoxabData.Size = new System.Drawing.Size(168, 39);
            this.textBoxabData.TabIndex = 19;
            this.toolTipHelp.SetToolTip(this.textBoxabData, "Data to send to the ICC.");
            // 
            // textBoxwLangId
            // 
            this.textBoxwLangId.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxwLangId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxwLangId.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxwLangId.Location = new System.Drawing.Point(287, 47);
            this.textBoxwLangId.Name = "textBoxwLangId";
            this.textBoxwLangId.Size = new System.Drawing.Size(45, 18);
            this.textBoxwLangId.TabIndex = 18;
            this.toolTipHelp.SetToolTip(this.textBoxwLangId, "Language for messages.");
            // 
            // textBoxbNumberMessage
            // 
            this.textBoxbNumberMessage.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbNumberMessage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbNumberMessage.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbNumberMessage.Location = new System.Drawing.Point(287, 28);
            this.textBoxbNumberMessage.Name = "textBoxbNumberMessage";
            this.textBoxbNumberMessage.Size = new System.Drawing.Size(45, 18);
            this.textBoxbNumberMessage.TabIndex = 17;
            this.toolTipHelp.SetToolTip(this.textBoxbNumberMessage, "Number of messager to display for PIN verification.");
            // 
            // textBoxbEntryValidationCondition
            // 
            this.textBoxbEntryValidationCondition.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbEntryValidationCondition.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbEntryValidationCondition.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbEntryValidationCondition.Location = new System.Drawing.Point(287, 9);
            this.textBoxbEntryValidationCondition.Name = "textBoxbEntryValidationCondition";
            this.textBoxbEntryValidationCondition.Size = new System.Drawing.Size(45, 18);
            this.textBoxbEntryValidationCondition.TabIndex = 16;
            this.toolTipHelp.SetToolTip(this.textBoxbEntryValidationCondition, "Conditions to consider PIN entry completed, the value is a OR operation:\n01 Maw " +
        "size reached.\n02 Validation key pressed.\n04 Timeout occurred.");
            // 
            // textBoxwPINMaxExtraDigit
            // 
            this.textBoxwPINMaxExtraDigit.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxwPINMaxExtraDigit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxwPINMaxExtraDigit.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxwPINMaxExtraDigit.Location = new System.Drawing.Point(113, 104);
            this.textBoxwPINMaxExtraDigit.Name = "textBoxwPINMaxExtraDigit";
            this.textBoxwPINMaxExtraDigit.Size = new System.Drawing.Size(45, 18);
            this.textBoxwPINMaxExtraDigit.TabIndex = 15;
            this.toolTipHelp.SetToolTip(this.textBoxwPINMaxExtraDigit, "XXYY, where XX is minimum PIN size in digits, YY is maximum.");
            // 
            // textBoxbmPINLengthFormat
            // 
            this.textBoxbmPINLengthFormat.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbmPINLengthFormat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbmPINLengthFormat.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbmPINLengthFormat.Location = new System.Drawing.Point(113, 85);
            this.textBoxbmPINLengthFormat.Name = "textBoxbmPINLengthFormat";
            this.textBoxbmPINLengthFormat.Size = new System.Drawing.Size(45, 18);
            this.textBoxbmPINLengthFormat.TabIndex = 14;
            this.toolTipHelp.SetToolTip(this.textBoxbmPINLengthFormat, "Bits7-5: RFU.\nBit4: set if system units are bytes.\nBits3-0: PIN length position" +
        " in system units.");
            // 
            // textBoxbmPINBlockString
            // 
            this.textBoxbmPINBlockString.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbmPINBlockString.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbmPINBlockString.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbmPINBlockString.Location = new System.Drawing.Point(113, 66);
            this.textBoxbmPINBlockString.Name = "textBoxbmPINBlockString";
            this.textBoxbmPINBlockString.Size = new System.Drawing.Size(45, 18);
            this.textBoxbmPINBlockString.TabIndex = 13;
            this.toolTipHelp.SetToolTip(this.textBoxbmPINBlockString, "Bits7-5: bit size of PIN length in APDU.\nBits3-0: PIN block size in bytes after" +
        " justification and formatting.");
            // 
            // textBoxbmFormatString
            // 
            this.textBoxbmFormatString.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbmFormatString.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbmFormatString.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbmFormatString.Location = new System.Drawing.Point(113, 47);
            this.textBoxbmFormatString.Name = "textBoxbmFormatString";
            this.textBoxbmFormatString.Size = new System.Drawing.Size(45, 18);
            this.textBoxbmFormatString.TabIndex = 12;
            this.toolTipHelp.SetToolTip(this.textBoxbmFormatString, resources.GetString("textBoxbmFormatString.ToolTip"));
            // 
            // textBoxbTimeOut2
            // 
            this.textBoxbTimeOut2.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbTimeOut2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbTimeOut2.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbTimeOut2.Location = new System.Drawing.Point(113, 28);
            this.textBoxbTimeOut2.Name = "textBoxbTimeOut2";
            this.textBoxbTimeOut2.Size = new System.Drawing.Size(45, 18);
            this.textBoxbTimeOut2.TabIndex = 11;
            this.toolTipHelp.SetToolTip(this.textBoxbTimeOut2, "timeout in seconds after first key stroke");
            // 
            // textBoxbTimeOut
            // 
            this.textBoxbTimeOut.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbTimeOut.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbTimeOut.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbTimeOut.Location = new System.Drawing.Point(113, 9);
            this.textBoxbTimeOut.Name = "textBoxbTimeOut";
            this.textBoxbTimeOut.Size = new System.Drawing.Size(45, 18);
            this.textBoxbTimeOut.TabIndex = 10;
            this.toolTipHelp.SetToolTip(this.textBoxbTimeOut, "timeout in seconds (00 means use defaut timeout)");
            // 
            // textBoxbMsgIndex1
            // 
            this.textBoxbMsgIndex1.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbMsgIndex1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbMsgIndex1.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbMsgIndex1.Location = new System.Drawing.Point(275, 96);
            this.textBoxbMsgIndex1.Name = "textBoxbMsgIndex1";
            this.textBoxbMsgIndex1.Size = new System.Drawing.Size(21, 18);
            this.textBoxbMsgIndex1.TabIndex = 22;
            this.toolTipHelp.SetToolTip(this.textBoxbMsgIndex1, "Message Index for ENTER PIN.");
            // 
            // textBoxbMsgIndex3
            // 
            this.textBoxbMsgIndex3.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbMsgIndex3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbMsgIndex3.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbMsgIndex3.Location = new System.Drawing.Point(316, 96);
            this.textBoxbMsgIndex3.Name = "textBoxbMsgIndex3";
            this.textBoxbMsgIndex3.Size = new System.Drawing.Size(21, 18);
            this.textBoxbMsgIndex3.TabIndex = 24;
            this.toolTipHelp.SetToolTip(this.textBoxbMsgIndex3, "Message Index for CONFIRM PIN.");
            // 
            // textBoxbMsgIndex2
            // 
            this.textBoxbMsgIndex2.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbMsgIndex2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbMsgIndex2.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbMsgIndex2.Location = new System.Drawing.Point(295, 96);
            this.textBoxbMsgIndex2.Name = "textBoxbMsgIndex2";
            this.textBoxbMsgIndex2.Size = new System.Drawing.Size(21, 18);
            this.textBoxbMsgIndex2.TabIndex = 23;
            this.toolTipHelp.SetToolTip(this.textBoxbMsgIndex2, "Message Index for ENTER NEW PIN.");
            // 
            // textBoxbInsertionOffsetNew
            // 
            this.textBoxbInsertionOffsetNew.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbInsertionOffsetNew.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbInsertionOffsetNew.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbInsertionOffsetNew.Location = new System.Drawing.Point(111, 113);
            this.textBoxbInsertionOffsetNew.Name = "textBoxbInsertionOffsetNew";
            this.textBoxbInsertionOffsetNew.Size = new System.Drawing.Size(45, 18);
            this.textBoxbInsertionOffsetNew.TabIndex = 16;
            this.toolTipHelp.SetToolTip(this.textBoxbInsertionOffsetNew, "Insertion position offset in bytes for the new PIN.");
            // 
            // textBoxbConfirmPIN
            // 
            this.textBoxbConfirmPIN.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbConfirmPIN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbConfirmPIN.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbConfirmPIN.Location = new System.Drawing.Point(292, 28);
            this.textBoxbConfirmPIN.Name = "textBoxbConfirmPIN";
            this.textBoxbConfirmPIN.Size = new System.Drawing.Size(45, 18);
            this.textBoxbConfirmPIN.TabIndex = 18;
            this.toolTipHelp.SetToolTip(this.textBoxbConfirmPIN, resources.GetString("textBoxbConfirmPIN.ToolTip"));
            // 
            // textBoxabDataModify
            // 
            this.textBoxabDataModify.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxabDataModify.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxabDataModify.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxabDataModify.Location = new System.Drawing.Point(169, 124);
            this.textBoxabDataModify.Multiline = true;
            this.textBoxabDataModify.Name = "textBoxabDataModify";
            this.textBoxabDataModify.Size = new System.Drawing.Size(168, 19);
            this.textBoxabDataModify.TabIndex = 25;
            this.toolTipHelp.SetToolTip(this.textBoxabDataModify, "Data to send to the ICC.");
            this.textBoxabDataModify.WordWrap = false;
            // 
            // textBoxbInsertionOffsetOld
            // 
            this.textBoxbInsertionOffsetOld.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbInsertionOffsetOld.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbInsertionOffsetOld.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbInsertionOffsetOld.Location = new System.Drawing.Point(111, 96);
            this.textBoxbInsertionOffsetOld.Name = "textBoxbInsertionOffsetOld";
            this.textBoxbInsertionOffsetOld.Size = new System.Drawing.Size(45, 18);
            this.textBoxbInsertionOffsetOld.TabIndex = 15;
            this.toolTipHelp.SetToolTip(this.textBoxbInsertionOffsetOld, "Insertion position offset in bytes for the current PIN.");
            // 
            // textBoxwLangIdModify
            // 
            this.textBoxwLangIdModify.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxwLangIdModify.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxwLangIdModify.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxwLangIdModify.Location = new System.Drawing.Point(292, 79);
            this.textBoxwLangIdModify.Name = "textBoxwLangIdModify";
            this.textBoxwLangIdModify.Size = new System.Drawing.Size(45, 18);
            this.textBoxwLangIdModify.TabIndex = 21;
            this.toolTipHelp.SetToolTip(this.textBoxwLangIdModify, "Language for messages.");
            // 
            // textBoxbNumberMessageModify
            // 
            this.textBoxbNumberMessageModify.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbNumberMessageModify.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbNumberMessageModify.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbNumberMessageModify.Location = new System.Drawing.Point(292, 62);
            this.textBoxbNumberMessageModify.Name = "textBoxbNumberMessageModify";
            this.textBoxbNumberMessageModify.Size = new System.Drawing.Size(45, 18);
            this.textBoxbNumberMessageModify.TabIndex = 20;
            this.toolTipHelp.SetToolTip(this.textBoxbNumberMessageModify, "Number of messager to display for PIN verification.");
            // 
            // textBoxbEntryValidationConditionModify
            // 
            this.textBoxbEntryValidationConditionModify.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbEntryValidationConditionModify.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbEntryValidationConditionModify.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbEntryValidationConditionModify.Location = new System.Drawing.Point(292, 45);
            this.textBoxbEntryValidationConditionModify.Name = "textBoxbEntryValidationConditionModify";
            this.textBoxbEntryValidationConditionModify.Size = new System.Drawing.Size(45, 18);
            this.textBoxbEntryValidationConditionModify.TabIndex = 19;
            this.toolTipHelp.SetToolTip(this.textBoxbEntryValidationConditionModify, "Conditions to consider PIN entry completed, the value is a OR operation:\n01 Maw " +
        "size reached.\n02 Validation key pressed.\n04 Timeout occurred.");
            // 
            // textBoxwPINMaxExtraDigitModify
            // 
            this.textBoxwPINMaxExtraDigitModify.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxwPINMaxExtraDigitModify.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxwPINMaxExtraDigitModify.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxwPINMaxExtraDigitModify.Location = new System.Drawing.Point(292, 11);
            this.textBoxwPINMaxExtraDigitModify.Name = "textBoxwPINMaxExtraDigitModify";
            this.textBoxwPINMaxExtraDigitModify.Size = new System.Drawing.Size(45, 18);
            this.textBoxwPINMaxExtraDigitModify.TabIndex = 17;
            this.toolTipHelp.SetToolTip(this.textBoxwPINMaxExtraDigitModify, "XXYY, where XX is minimum PIN size in digits, YY is maximum.");
            // 
            // textBoxbmPINLengthFormatModify
            // 
            this.textBoxbmPINLengthFormatModify.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbmPINLengthFormatModify.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbmPINLengthFormatModify.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbmPINLengthFormatModify.Location = new System.Drawing.Point(111, 79);
            this.textBoxbmPINLengthFormatModify.Name = "textBoxbmPINLengthFormatModify";
            this.textBoxbmPINLengthFormatModify.Size = new System.Drawing.Size(45, 18);
            this.textBoxbmPINLengthFormatModify.TabIndex = 14;
            this.toolTipHelp.SetToolTip(this.textBoxbmPINLengthFormatModify, "Bits7-5: RFU.\nBit4: set if system units are bytes.\nBits3-0: PIN length position" +
        " in system units.");
            // 
            // textBoxbmPINBlockStringModify
            // 
            this.textBoxbmPINBlockStringModify.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbmPINBlockStringModify.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbmPINBlockStringModify.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbmPINBlockStringModify.Location = new System.Drawing.Point(111, 62);
            this.textBoxbmPINBlockStringModify.Name = "textBoxbmPINBlockStringModify";
            this.textBoxbmPINBlockStringModify.Size = new System.Drawing.Size(45, 18);
            this.textBoxbmPINBlockStringModify.TabIndex = 13;
            this.toolTipHelp.SetToolTip(this.textBoxbmPINBlockStringModify, "Bits7-5: bit size of PIN length in APDU.\nBits3-0: PIN block size in bytes after" +
        " justification and formatting.");
            // 
            // textBoxbmFormatStringModify
            // 
            this.textBoxbmFormatStringModify.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbmFormatStringModify.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbmFormatStringModify.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbmFormatStringModify.Location = new System.Drawing.Point(111, 45);
            this.textBoxbmFormatStringModify.Name = "textBoxbmFormatStringModify";
            this.textBoxbmFormatStringModify.Size = new System.Drawing.Size(45, 18);
            this.textBoxbmFormatStringModify.TabIndex = 12;
            this.toolTipHelp.SetToolTip(this.textBoxbmFormatStringModify, resources.GetString("textBoxbmFormatStringModify.ToolTip"));
            // 
            // textBoxbTimeOut2Modify
            // 
            this.textBoxbTimeOut2Modify.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbTimeOut2Modify.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbTimeOut2Modify.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbTimeOut2Modify.Location = new System.Drawing.Point(111, 28);
            this.textBoxbTimeOut2Modify.Name = "textBoxbTimeOut2Modify";
            this.textBoxbTimeOut2Modify.Size = new System.Drawing.Size(45, 18);
            this.textBoxbTimeOut2Modify.TabIndex = 11;
            this.toolTipHelp.SetToolTip(this.textBoxbTimeOut2Modify, "timeout in seconds after first key stroke");
            // 
            // textBoxbTimeOutModify
            // 
            this.textBoxbTimeOutModify.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbTimeOutModify.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbTimeOutModify.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbTimeOutModify.Location = new System.Drawing.Point(111, 11);
            this.textBoxbTimeOutModify.Name = "textBoxbTimeOutModify";
            this.textBoxbTimeOutModify.Size = new System.Drawing.Size(45, 18);
            this.textBoxbTimeOutModify.TabIndex = 10;
            this.toolTipHelp.SetToolTip(this.textBoxbTimeOutModify, "timeout in seconds (00 means use defaut timeout)");
            // 
            // textBoxMCTreaderDirect
            // 
            this.textBoxMCTreaderDirect.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxMCTreaderDirect.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxMCTreaderDirect.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMCTreaderDirect.Location = new System.Drawing.Point(147, 25);
            this.textBoxMCTreaderDirect.Multiline = true;
            this.textBoxMCTreaderDirect.Name = "textBoxMCTreaderDirect";
            this.textBoxMCTreaderDirect.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMCTreaderDirect.Size = new System.Drawing.Size(185, 54);
            this.textBoxMCTreaderDirect.TabIndex = 28;
            this.toolTipHelp.SetToolTip(this.textBoxMCTreaderDirect, "Insertion position offset in bytes for the new PIN.");
            this.textBoxMCTreaderDirect.Visible = false;
            // 
            // textBoxwLangIdSPE
            // 
            this.textBoxwLangIdSPE.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxwLangIdSPE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxwLangIdSPE.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxwLangIdSPE.Location = new System.Drawing.Point(132, 65);
            this.textBoxwLangIdSPE.Multiline = true;
            this.textBoxwLangIdSPE.Name = "textBoxwLangIdSPE";
            this.textBoxwLangIdSPE.Size = new System.Drawing.Size(45, 20);
            this.textBoxwLangIdSPE.TabIndex = 5;
            this.toolTipHelp.SetToolTip(this.textBoxwLangIdSPE, "Language ID for message.");
            // 
            // textBoxbMessageIndex
            // 
            this.textBoxbMessageIndex.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbMessageIndex.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbMessageIndex.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbMessageIndex.Location = new System.Drawing.Point(132, 39);
            this.textBoxbMessageIndex.Multiline = true;
            this.textBoxbMessageIndex.Name = "textBoxbMessageIndex";
            this.textBoxbMessageIndex.Size = new System.Drawing.Size(45, 20);
            this.textBoxbMessageIndex.TabIndex = 3;
            this.toolTipHelp.SetToolTip(this.textBoxbMessageIndex, "Index of the message which should be set.");
            // 
            // textBoxbApplicationId
            // 
            this.textBoxbApplicationId.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbApplicationId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbApplicationId.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbApplicationId.Location = new System.Drawing.Point(132, 13);
            this.textBoxbApplicationId.Multiline = true;
            this.textBoxbApplicationId.Name = "textBoxbApplicationId";
            this.textBoxbApplicationId.Size = new System.Drawing.Size(65, 20);
            this.textBoxbApplicationId.TabIndex = 1;
            this.toolTipHelp.SetToolTip(this.textBoxbApplicationId, "Unique application ID.");
            // 
            // textBoxBuffer
            // 
            this.textBoxBuffer.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxBuffer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxBuffer.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBuffer.Location = new System.Drawing.Point(125, 75);
            this.textBoxBuffer.Multiline = true;
            this.textBoxBuffer.Name = "textBoxBuffer";
            this.textBoxBuffer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxBuffer.Size = new System.Drawing.Size(185, 40);
            this.textBoxBuffer.TabIndex = 37;
            this.toolTipHelp.SetToolTip(this.textBoxBuffer, "Buffer to send to the device.");
            // 
            // textBoxDAD
            // 
            this.textBoxDAD.AcceptsReturn = true;
            this.textBoxDAD.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxDAD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDAD.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDAD.Location = new System.Drawing.Point(125, 40);
            this.textBoxDAD.Name = "textBoxDAD";
            this.textBoxDAD.Size = new System.Drawing.Size(42, 18);
            this.textBoxDAD.TabIndex = 35;
            this.toolTipHelp.SetToolTip(this.textBoxDAD, "E ICC14 (IC card 14)\n\tXX other values reserved.");
            // 
            // textBoxSAD
            // 
            this.textBoxSAD.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxSAD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxSAD.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSAD.Location = new System.Drawing.Point(125, 23);
            this.textBoxSAD.Name = "textBoxSAD";
            this.textBoxSAD.Size = new System.Drawing.Size(42, 18);
            this.textBoxSAD.TabIndex = 34;
            this.toolTipHelp.SetToolTip(this.textBoxSAD, "Source ADdress:\n\t02 HOST.\n\t05REMOTE HOST.");
            // 
            // textBoxbPosYwrite
            // 
            this.textBoxbPosYwrite.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbPosYwrite.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbPosYwrite.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbPosYwrite.Location = new System.Drawing.Point(309, 31);
            this.textBoxbPosYwrite.Name = "textBoxbPosYwrite";
            this.textBoxbPosYwrite.Size = new System.Drawing.Size(45, 18);
            this.textBoxbPosYwrite.TabIndex = 37;
            this.toolTipHelp.SetToolTip(this.textBoxbPosYwrite, "Row (starting at 0).");
            // 
            // textBoxbPosXwrite
            // 
            this.textBoxbPosXwrite.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbPosXwrite.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbPosXwrite.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbPosXwrite.Location = new System.Drawing.Point(309, 14);
            this.textBoxbPosXwrite.Name = "textBoxbPosXwrite";
            this.textBoxbPosXwrite.Size = new System.Drawing.Size(45, 18);
            this.textBoxbPosXwrite.TabIndex = 36;
            this.toolTipHelp.SetToolTip(this.textBoxbPosXwrite, "Column (starting at 0).");
            // 
            // textBoxwLangIdWrite
            // 
            this.textBoxwLangIdWrite.AcceptsReturn = true;
            this.textBoxwLangIdWrite.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxwLangIdWrite.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxwLangIdWrite.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxwLangIdWrite.Location = new System.Drawing.Point(125, 31);
            this.textBoxwLangIdWrite.Name = "textBoxwLangIdWrite";
            this.textBoxwLangIdWrite.Size = new System.Drawing.Size(45, 18);
            this.textBoxwLangIdWrite.TabIndex = 35;
            this.toolTipHelp.SetToolTip(this.textBoxwLangIdWrite, "Display mode of key.");
            // 
            // textBoxwDisplayTime
            // 
            this.textBoxwDisplayTime.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxwDisplayTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxwDisplayTime.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxwDisplayTime.Location = new System.Drawing.Point(125, 14);
            this.textBoxwDisplayTime.Name = "textBoxwDisplayTime";
            this.textBoxwDisplayTime.Size = new System.Drawing.Size(45, 18);
            this.textBoxwDisplayTime.TabIndex = 34;
            this.toolTipHelp.SetToolTip(this.textBoxwDisplayTime, "Display time in ms.\nIf 0, message is displayed until a new message is written.");
            // 
            // textBoxbPosY
            // 
            this.textBoxbPosY.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbPosY.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbPosY.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbPosY.Location = new System.Drawing.Point(309, 63);
            this.textBoxbPosY.Name = "textBoxbPosY";
            this.textBoxbPosY.Size = new System.Drawing.Size(42, 18);
            this.textBoxbPosY.TabIndex = 37;
            this.toolTipHelp.SetToolTip(this.textBoxbPosY, "Row (starting at 0).");
            // 
            // textBoxbPosX
            // 
            this.textBoxbPosX.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbPosX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbPosX.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbPosX.Location = new System.Drawing.Point(309, 46);
            this.textBoxbPosX.Name = "textBoxbPosX";
            this.textBoxbPosX.Size = new System.Drawing.Size(42, 18);
            this.textBoxbPosX.TabIndex = 36;
            this.toolTipHelp.SetToolTip(this.textBoxbPosX, "Column (starting at 0).");
            // 
            // textBoxbMode
            // 
            this.textBoxbMode.AcceptsReturn = true;
            this.textBoxbMode.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxbMode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxbMode.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxbMode.Location = new System.Drawing.Point(125, 63);
            this.textBoxbMode.Name = "textBoxbMode";
            this.textBoxbMode.Size = new System.Drawing.Size(42, 18);
            this.textBoxbMode.TabIndex = 35;
            this.toolTipHelp.SetToolTip(this.textBoxbMode, "Display mode of key.");
            // 
            // textBoxwWaitTime
            // 
            this.textBoxwWaitTime.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxwWaitTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxwWaitTime.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxwWaitTime.Location = new System.Drawing.Point(125, 46);
            this.textBoxwWaitTime.Name = "textBoxwWaitTime";
            this.textBoxwWaitTime.Size = new System.Drawing.Size(42, 18);
            this.textBoxwWaitTime.TabIndex = 34;
            this.toolTipHelp.SetToolTip(this.textBoxwWaitTime, "Time in seconds to wait for a key to be hit.");
            // 
            // textBoxabDataESC
            // 
            this.textBoxabDataESC.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxabDataESC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxabDataESC.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxabDataESC.Location = new System.Drawing.Point(380, 55);
            this.textBoxabDataESC.Multiline = true;
            this.textBoxabDataESC.Name = "textBoxabDataESC";
            this.textBoxabDataESC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxabDataESC.Size = new System.Drawing.Size(186, 62);
            this.textBoxabDataESC.TabIndex = 31;
            this.toolTipHelp.SetToolTip(this.textBoxabDataESC, "Specific escape command. Make sure it addresses the appropiate reader.");
            this.textBoxabDataESC.Visible = false;
            // 
            // textBoxAppID
            // 
            this.textBoxAppID.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxAppID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxAppID.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAppID.Location = new System.Drawing.Point(331, 137);
            this.textBoxAppID.Name = "textBoxAppID";
            this.textBoxAppID.Size = new System.Drawing.Size(75, 18);
            this.textBoxAppID.TabIndex = 27;
            this.textBoxAppID.Text = "01 02 03";
            this.toolTipHelp.SetToolTip(this.textBoxAppID, "Unique Application ID.");
            this.textBoxAppID.Visible = false;
            // 
            // contextMenuStripReadersList
            // 
            this.contextMenuStripReadersList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemConnect,
            this.toolStripMenuItemDisconnect,
            this.toolStripMenuItemReconnect});
            this.contextMenuStripReadersList.Name = "contextMenuStripReadersList";
            this.contextMenuStripReadersList.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStripReadersList.Size = new System.Drawing.Size(134, 70);
            // 
            // toolStripMenuItemConnect
            // 
            this.toolStripMenuItemConnect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toCardexclusiveToolStripMenuItem,
            this.toCardsharedToolStripMenuItem,
            this.toReaderToolStripMenuItem});
            this.toolStripMenuItemConnect.Enabled = false;
            this.toolStripMenuItemConnect.Name = "toolStripMenuItemConnect";
            this.toolStripMenuItemConnect.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItemConnect.Text = "Connect";
            this.toolStripMenuItemConnect.ToolTipText = "Connect to card/reader using the settings selected in the conection tab.";
            // 
            // toCardexclusiveToolStripMenuItem
            // 
            this.toCardexclusiveToolStripMenuItem.Name = "toCardexclusiveToolStripMenuItem";
            this.toCardexclusiveToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.toCardexclusiveToolStripMenuItem.Text = "to Card (exclusive)";
            this.toCardexclusiveToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toCardsharedToolStripMenuItem
            // 
            this.toCardsharedToolStripMenuItem.Name = "toCardsharedToolStripMenuItem";
            this.toCardsharedToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.toCardsharedToolStripMenuItem.Text = "to Card (shared)";
            this.toCardsharedToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toReaderToolStripMenuItem
            // 
            this.toReaderToolStripMenuItem.Name = "toReaderToolStripMenuItem";
            this.toReaderToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.toReaderToolStripMenuItem.Text = "to Reader";
            this.toReaderToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDisconnect
            // 
            this.toolStripMenuItemDisconnect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leaveToolStripMenuItem,
            this.unpowerToolStripMenuItem});
            this.toolStripMenuItemDisconnect.Enabled = false;
            this.toolStripMenuItemDisconnect.Name = "toolStripMenuItemDisconnect";
            this.toolStripMenuItemDisconnect.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItemDisconnect.Text = "Disconnect";
            this.toolStripMenuItemDisconnect.ToolTipText = "End the current conenction.";
            // 
            // leaveToolStripMenuItem
            // 
            this.leaveToolStripMenuItem.Name = "leaveToolStripMenuItem";
            this.leaveToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.leaveToolStripMenuItem.Text = "Leave Card";
            this.leaveToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // unpowerToolStripMenuItem
            // 
            this.unpowerToolStripMenuItem.Name = "unpowerToolStripMenuItem";
            this.unpowerToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.unpowerToolStripMenuItem.Text = "Unpower Card";
            this.unpowerToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemReconnect
            // 
            this.toolStripMenuItemReconnect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.warmToolStripMenuItem,
            this.coldToolStripMenuItem});
            this.toolStripMenuItemReconnect.Enabled = false;
            this.toolStripMenuItemReconnect.Name = "toolStripMenuItemReconnect";
            this.toolStripMenuItemReconnect.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItemReconnect.Text = "Reconnect";
            this.toolStripMenuItemReconnect.ToolTipText = "Perform a warm or cold reset.";
            // 
            // warmToolStripMenuItem
            // 
            this.warmToolStripMenuItem.Name = "warmToolStripMenuItem";
            this.warmToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.warmToolStripMenuItem.Text = "Warm Reset";
            this.warmToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // coldToolStripMenuItem
            // 
            this.coldToolStripMenuItem.Name = "coldToolStripMenuItem";
            this.coldToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.coldToolStripMenuItem.Text = "Cold Reset";
            this.coldToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.listViewReader);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBoxLeftBar);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBoxSparkLeft);
            this.splitContainer1.Panel1.Controls.Add(this.labelLeftTitle);
            this.splitContainer1.Panel1.Controls.Add(this.buttonContext);
            this.splitContainer1.Panel1.Controls.Add(this.buttonHideReadersList);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBoxBottomLeftSparks);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Panel1MinSize = 1;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.buttonClearLog);
            this.splitContainer1.Panel2.Controls.Add(this.buttonSaveLog);
            this.splitContainer1.Panel2.Controls.Add(this.labelCurrentReader);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxCurrentReader);
            this.splitContainer1.Panel2.Controls.Add(this.labelLog);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxLog);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBoxBar);
            this.splitContainer1.Panel2.Controls.Add(this.tabControlPages);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBoxBottomRightSparks);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBoxLogo);
            this.splitContainer1.Panel2.Controls.Add(this.buttonShowReadersList);
            this.splitContainer1.Panel2.Controls.Add(this.pictureSparkRight);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(880, 598);
            this.splitContainer1.SplitterDistance = 230;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // listViewReader
            // 
            this.listViewReader.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listViewReader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewReader.BackColor = System.Drawing.SystemColors.Window;
            this.listViewReader.BackgroundImageTiled = true;
            this.listViewReader.ContextMenuStrip = this.contextMenuStripReadersList;
            this.listViewReader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewReader.ForeColor = System.Drawing.SystemColors.InfoText;
            this.listViewReader.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewReader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listViewReader.LargeImageList = this.imageListReaders;
            this.listViewReader.Location = new System.Drawing.Point(5, 138);
            this.listViewReader.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listViewReader.MultiSelect = false;
            this.listViewReader.Name = "listViewReader";
            this.listViewReader.ShowGroups = false;
            this.listViewReader.ShowItemToolTips = true;
            this.listViewReader.Size = new System.Drawing.Size(221, 305);
            this.listViewReader.TabIndex = 0;
            this.listViewReader.UseCompatibleStateImageBehavior = false;
            this.listViewReader.View = System.Windows.Forms.View.Tile;
            this.listViewReader.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewReader_ItemSelectionChanged);
            this.listViewReader.Click += new System.EventHandler(this.listViewReader_Click);
            // 
            // pictureBoxLeftBar
            // 
            this.pictureBoxLeftBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLeftBar.Image = global::VelveRio.Properties.Resources.bar;
            this.pictureBoxLeftBar.Location = new System.Drawing.Point(0, 76);
            this.pictureBoxLeftBar.Name = "pictureBoxLeftBar";
            this.pictureBoxLeftBar.Size = new System.Drawing.Size(236, 35);
            this.pictureBoxLeftBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLeftBar.TabIndex = 5;
            this.pictureBoxLeftBar.TabStop = false;
            // 
            // pictureBoxSparkLeft
            // 
            this.pictureBoxSparkLeft.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSparkLeft.Image")));
            this.pictureBoxSparkLeft.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxSparkLeft.Name = "pictureBoxSparkLeft";
            this.pictureBoxSparkLeft.Size = new System.Drawing.Size(54, 87);
            this.pictureBoxSparkLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSparkLeft.TabIndex = 6;
            this.pictureBoxSparkLeft.TabStop = false;
            // 
            // labelLeftTitle
            // 
            this.labelLeftTitle.AutoSize = true;
            this.labelLeftTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLeftTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(127)))), ((int)(((byte)(0)))));
            this.labelLeftTitle.Location = new System.Drawing.Point(38, 114);
            this.labelLeftTitle.Name = "labelLeftTitle";
            this.labelLeftTitle.Size = new System.Drawing.Size(133, 24);
            this.labelLeftTitle.TabIndex = 4;
            this.labelLeftTitle.Text = "List of Readers";
            // 
            // buttonContext
            // 
            this.buttonContext.Location = new System.Drawing.Point(104, 38);
            this.buttonContext.Name = "buttonContext";
            this.buttonContext.Size = new System.Drawing.Size(121, 32);
            this.buttonContext.TabIndex = 3;
            this.buttonContext.Text = "Establish Context";
            this.buttonContext.UseVisualStyleBackColor = true;
            this.buttonContext.Click += new System.EventHandler(this.buttonContext_Click);
            // 
            // buttonHideReadersList
            // 
            this.buttonHideReadersList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHideReadersList.AutoSize = true;
            this.buttonHideReadersList.BackColor = System.Drawing.Color.Transparent;
            this.buttonHideReadersList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonHideReadersList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonHideReadersList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonHideReadersList.Image = global::VelveRio.Properties.Resources.arrow_right;
            this.buttonHideReadersList.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.buttonHideReadersList.Location = new System.Drawing.Point(106, 2);
            this.buttonHideReadersList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonHideReadersList.Name = "buttonHideReadersList";
            this.buttonHideReadersList.Size = new System.Drawing.Size(121, 24);
            this.buttonHideReadersList.TabIndex = 2;
            this.buttonHideReadersList.Text = "Hide Readers";
            this.buttonHideReadersList.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonHideReadersList.UseVisualStyleBackColor = false;
            this.buttonHideReadersList.Click += new System.EventHandler(this.buttonLeftPanel_Click);
            // 
            // pictureBoxBottomLeftSparks
            // 
            this.pictureBoxBottomLeftSparks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxBottomLeftSparks.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBottomLeftSparks.Image")));
            this.pictureBoxBottomLeftSparks.Location = new System.Drawing.Point(0, 448);
            this.pictureBoxBottomLeftSparks.Name = "pictureBoxBottomLeftSparks";
            this.pictureBoxBottomLeftSparks.Size = new System.Drawing.Size(733, 150);
            this.pictureBoxBottomLeftSparks.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBottomLeftSparks.TabIndex = 9;
            this.pictureBoxBottomLeftSparks.TabStop = false;
            // 
            // buttonClearLog
            // 
            this.buttonClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearLog.Location = new System.Drawing.Point(541, 572);
            this.buttonClearLog.Name = "buttonClearLog";
            this.buttonClearLog.Size = new System.Drawing.Size(75, 23);
            this.buttonClearLog.TabIndex = 13;
            this.buttonClearLog.Text = "Clear Log";
            this.buttonClearLog.UseVisualStyleBackColor = true;
            this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
            // 
            // buttonSaveLog
            // 
            this.buttonSaveLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveLog.Location = new System.Drawing.Point(379, 572);
            this.buttonSaveLog.Name = "buttonSaveLog";
            this.buttonSaveLog.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveLog.TabIndex = 12;
            this.buttonSaveLog.Text = "Save Log";
            this.buttonSaveLog.UseVisualStyleBackColor = true;
            this.buttonSaveLog.Visible = false;
            this.buttonSaveLog.Click += new System.EventHandler(this.buttonSaveLog_Click);
            // 
            // labelCurrentReader
            // 
            this.labelCurrentReader.AutoSize = true;
            this.labelCurrentReader.BackColor = System.Drawing.Color.White;
            this.labelCurrentReader.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentReader.Location = new System.Drawing.Point(39, 36);
            this.labelCurrentReader.Name = "labelCurrentReader";
            this.labelCurrentReader.Size = new System.Drawing.Size(84, 14);
            this.labelCurrentReader.TabIndex = 11;
            this.labelCurrentReader.Text = "Current Reader:";
            // 
            // textBoxCurrentReader
            // 
            this.textBoxCurrentReader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCurrentReader.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxCurrentReader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCurrentReader.Location = new System.Drawing.Point(41, 50);
            this.textBoxCurrentReader.Name = "textBoxCurrentReader";
            this.textBoxCurrentReader.ReadOnly = true;
            this.textBoxCurrentReader.Size = new System.Drawing.Size(389, 20);
            this.textBoxCurrentReader.TabIndex = 9;
            // 
            // labelLog
            // 
            this.labelLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLog.AutoSize = true;
            this.labelLog.Location = new System.Drawing.Point(5, 416);
            this.labelLog.Name = "labelLog";
            this.labelLog.Size = new System.Drawing.Size(28, 14);
            this.labelLog.TabIndex = 10;
            this.labelLog.Text = "Log:";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxLog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLog.Location = new System.Drawing.Point(8, 433);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(624, 133);
            this.textBoxLog.TabIndex = 9;
            // 
            // pictureBoxBar
            // 
            this.pictureBoxBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxBar.Image = global::VelveRio.Properties.Resources.bar;
            this.pictureBoxBar.Location = new System.Drawing.Point(0, 76);
            this.pictureBoxBar.Name = "pictureBoxBar";
            this.pictureBoxBar.Size = new System.Drawing.Size(628, 35);
            this.pictureBoxBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBar.TabIndex = 3;
            this.pictureBoxBar.TabStop = false;
            // 
            // tabControlPages
            // 
            this.tabControlPages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPages.Controls.Add(this.tabPageConnection);
            this.tabControlPages.Controls.Add(this.tabPageAttributes);
            this.tabControlPages.Controls.Add(this.tabPageATR);
            this.tabControlPages.Controls.Add(this.tabPageAPDUscript);
            this.tabControlPages.Controls.Add(this.tabPagePCSCv2);
            this.tabControlPages.Location = new System.Drawing.Point(8, 117);
            this.tabControlPages.Name = "tabControlPages";
            this.tabControlPages.SelectedIndex = 0;
            this.tabControlPages.Size = new System.Drawing.Size(626, 292);
            this.tabControlPages.TabIndex = 2;
            // 
            // tabPageConnection
            // 
            this.tabPageConnection.Controls.Add(this.textBoxConnectionMethod);
            this.tabPageConnection.Controls.Add(this.labelConnectionMethod);
            this.tabPageConnection.Controls.Add(this.labelCurrentProtocol);
            this.tabPageConnection.Controls.Add(this.textBoxCurrentProtocol);
            this.tabPageConnection.Controls.Add(this.buttonConnect);
            this.tabPageConnection.Controls.Add(this.labelReaderStatus);
            this.tabPageConnection.Controls.Add(this.labelConnectionStatus);
            this.tabPageConnection.Controls.Add(this.pictureBoxReaderStatus);
            this.tabPageConnection.Controls.Add(this.groupBoxProtocol);
            this.tabPageConnection.Controls.Add(this.groupBoxConnectionMethod);
            this.tabPageConnection.Location = new System.Drawing.Point(4, 23);
            this.tabPageConnection.Name = "tabPageConnection";
            this.tabPageConnection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConnection.Size = new System.Drawing.Size(618, 265);
            this.tabPageConnection.TabIndex = 0;
            this.tabPageConnection.Text = "Connection";
            this.tabPageConnection.UseVisualStyleBackColor = true;
            // 
            // textBoxConnectionMethod
            // 
            this.textBoxConnectionMethod.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxConnectionMethod.Location = new System.Drawing.Point(224, 217);
            this.textBoxConnectionMethod.Name = "textBoxConnectionMethod";
            this.textBoxConnectionMethod.Size = new System.Drawing.Size(99, 20);
            this.textBoxConnectionMethod.TabIndex = 78;
            // 
            // labelConnectionMethod
            // 
            this.labelConnectionMethod.AutoSize = true;
            this.labelConnectionMethod.Location = new System.Drawing.Point(221, 200);
            this.labelConnectionMethod.Name = "labelConnectionMethod";
            this.labelConnectionMethod.Size = new System.Drawing.Size(102, 14);
            this.labelConnectionMethod.TabIndex = 77;
            this.labelConnectionMethod.Text = "Connection Method:";
            // 
            // labelCurrentProtocol
            // 
            this.labelCurrentProtocol.AutoSize = true;
            this.labelCurrentProtocol.Location = new System.Drawing.Point(221, 162);
            this.labelCurrentProtocol.Name = "labelCurrentProtocol";
            this.labelCurrentProtocol.Size = new System.Drawing.Size(88, 14);
            this.labelCurrentProtocol.TabIndex = 76;
            this.labelCurrentProtocol.Text = "Current Protocol:";
            // 
            // textBoxCurrentProtocol
            // 
            this.textBoxCurrentProtocol.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxCurrentProtocol.Location = new System.Drawing.Point(224, 177);
            this.textBoxCurrentProtocol.Name = "textBoxCurrentProtocol";
            this.textBoxCurrentProtocol.ReadOnly = true;
            this.textBoxCurrentProtocol.Size = new System.Drawing.Size(99, 20);
            this.textBoxCurrentProtocol.TabIndex = 75;
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(470, 118);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 8;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // labelReaderStatus
            // 
            this.labelReaderStatus.AutoSize = true;
            this.labelReaderStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReaderStatus.Location = new System.Drawing.Point(42, 165);
            this.labelReaderStatus.Name = "labelReaderStatus";
            this.labelReaderStatus.Size = new System.Drawing.Size(106, 16);
            this.labelReaderStatus.TabIndex = 7;
            this.labelReaderStatus.Text = "Not   Connected.";
            // 
            // labelConnectionStatus
            // 
            this.labelConnectionStatus.AutoSize = true;
            this.labelConnectionStatus.Location = new System.Drawing.Point(26, 25);
            this.labelConnectionStatus.Name = "labelConnectionStatus";
            this.labelConnectionStatus.Size = new System.Drawing.Size(98, 14);
            this.labelConnectionStatus.TabIndex = 6;
            this.labelConnectionStatus.Text = "Connection Status:";
            // 
            // pictureBoxReaderStatus
            // 
            this.pictureBoxReaderStatus.Location = new System.Drawing.Point(29, 42);
            this.pictureBoxReaderStatus.Name = "pictureBoxReaderStatus";
            this.pictureBoxReaderStatus.Size = new System.Drawing.Size(153, 120);
            this.pictureBoxReaderStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxReaderStatus.TabIndex = 5;
            this.pictureBoxReaderStatus.TabStop = false;
            // 
            // groupBoxProtocol
            // 
            this.groupBoxProtocol.Controls.Add(this.radioButtonDefault);
            this.groupBoxProtocol.Controls.Add(this.radioButtonOptimal);
            this.groupBoxProtocol.Controls.Add(this.checkBoxT1);
            this.groupBoxProtocol.Controls.Add(this.checkBoxT0);
            this.groupBoxProtocol.Enabled = false;
            this.groupBoxProtocol.Location = new System.Drawing.Point(428, 42);
            this.groupBoxProtocol.Name = "groupBoxProtocol";
            this.groupBoxProtocol.Size = new System.Drawing.Size(117, 70);
            this.groupBoxProtocol.TabIndex = 1;
            this.groupBoxProtocol.TabStop = false;
            this.groupBoxProtocol.Text = "Protocol";
            // 
            // radioButtonDefault
            // 
            this.radioButtonDefault.AutoSize = true;
            this.radioButtonDefault.Location = new System.Drawing.Point(52, 43);
            this.radioButtonDefault.Name = "radioButtonDefault";
            this.radioButtonDefault.Size = new System.Drawing.Size(59, 17);
            this.radioButtonDefault.TabIndex = 3;
            this.radioButtonDefault.TabStop = true;
            this.radioButtonDefault.Text = "Default";
            this.radioButtonDefault.UseVisualStyleBackColor = true;
            this.radioButtonDefault.CheckedChanged += new System.EventHandler(this.radioButtonProtocol_CheckedChanged);
            // 
            // radioButtonOptimal
            // 
            this.radioButtonOptimal.AutoSize = true;
            this.radioButtonOptimal.Location = new System.Drawing.Point(51, 19);
            this.radioButtonOptimal.Name = "radioButtonOptimal";
            this.radioButtonOptimal.Size = new System.Drawing.Size(60, 17);
            this.radioButtonOptimal.TabIndex = 2;
            this.radioButtonOptimal.TabStop = true;
            this.radioButtonOptimal.Text = "Optimal";
            this.radioButtonOptimal.UseVisualStyleBackColor = true;
            this.radioButtonOptimal.CheckedChanged += new System.EventHandler(this.radioButtonProtocol_CheckedChanged);
            // 
            // checkBoxT1
            // 
            this.checkBoxT1.AutoSize = true;
            this.checkBoxT1.Location = new System.Drawing.Point(6, 44);
            this.checkBoxT1.Name = "checkBoxT1";
            this.checkBoxT1.Size = new System.Drawing.Size(39, 17);
            this.checkBoxT1.TabIndex = 1;
            this.checkBoxT1.Text = "T1";
            this.checkBoxT1.UseVisualStyleBackColor = true;
            this.checkBoxT1.CheckedChanged += new System.EventHandler(this.checkBoxProtocol_CheckedChanged);
            // 
            // checkBoxT0
            // 
            this.checkBoxT0.AutoSize = true;
            this.checkBoxT0.Location = new System.Drawing.Point(6, 19);
            this.checkBoxT0.Name = "checkBoxT0";
            this.checkBoxT0.Size = new System.Drawing.Size(39, 17);
            this.checkBoxT0.TabIndex = 0;
            this.checkBoxT0.Text = "T0";
            this.checkBoxT0.UseVisualStyleBackColor = true;
            this.checkBoxT0.CheckedChanged += new System.EventHandler(this.checkBoxProtocol_CheckedChanged);
            // 
            // groupBoxConnectionMethod
            // 
            this.groupBoxConnectionMethod.Controls.Add(this.radioButtonDirect);
            this.groupBoxConnectionMethod.Controls.Add(this.radioButtonShared);
            this.groupBoxConnectionMethod.Controls.Add(this.radioButtonExclusive);
            this.groupBoxConnectionMethod.Enabled = false;
            this.groupBoxConnectionMethod.Location = new System.Drawing.Point(224, 42);
            this.groupBoxConnectionMethod.Name = "groupBoxConnectionMethod";
            this.groupBoxConnectionMethod.Size = new System.Drawing.Size(164, 99);
            this.groupBoxConnectionMethod.TabIndex = 0;
            this.groupBoxConnectionMethod.TabStop = false;
            this.groupBoxConnectionMethod.Text = "Method";
            // 
            // radioButtonDirect
            // 
            this.radioButtonDirect.AutoSize = true;
            this.radioButtonDirect.Location = new System.Drawing.Point(6, 67);
            this.radioButtonDirect.Name = "radioButtonDirect";
            this.radioButtonDirect.Size = new System.Drawing.Size(118, 17);
            this.radioButtonDirect.TabIndex = 2;
            this.radioButtonDirect.TabStop = true;
            this.radioButtonDirect.Text = "Connect to Reader.";
            this.radioButtonDirect.UseVisualStyleBackColor = true;
            this.radioButtonDirect.CheckedChanged += new System.EventHandler(this.radioButtonMethod_CheckedChanged);
            // 
            // radioButtonShared
            // 
            this.radioButtonShared.AutoSize = true;
            this.radioButtonShared.Location = new System.Drawing.Point(6, 43);
            this.radioButtonShared.Name = "radioButtonShared";
            this.radioButtonShared.Size = new System.Drawing.Size(143, 17);
            this.radioButtonShared.TabIndex = 1;
            this.radioButtonShared.TabStop = true;
            this.radioButtonShared.Text = "Connect to Card (shared)";
            this.radioButtonShared.UseVisualStyleBackColor = true;
            this.radioButtonShared.CheckedChanged += new System.EventHandler(this.radioButtonMethod_CheckedChanged);
            // 
            // radioButtonExclusive
            // 
            this.radioButtonExclusive.AutoSize = true;
            this.radioButtonExclusive.Location = new System.Drawing.Point(6, 19);
            this.radioButtonExclusive.Name = "radioButtonExclusive";
            this.radioButtonExclusive.Size = new System.Drawing.Size(155, 17);
            this.radioButtonExclusive.TabIndex = 0;
            this.radioButtonExclusive.TabStop = true;
            this.radioButtonExclusive.Text = "Connect to Card (exclusive)";
            this.radioButtonExclusive.UseVisualStyleBackColor = true;
            this.radioButtonExclusive.CheckedChanged += new System.EventHandler(this.radioButtonMethod_CheckedChanged);
            // 
            // tabPageAttributes
            // 
            this.tabPageAttributes.Controls.Add(this.textBoxReadTimeout);
            this.tabPageAttributes.Controls.Add(this.labelReadTimeout);
            this.tabPageAttributes.Controls.Add(this.textBoxOriginalFileName);
            this.tabPageAttributes.Controls.Add(this.labelOriginalFileName);
            this.tabPageAttributes.Controls.Add(this.textBoxTransmitTimeout);
            this.tabPageAttributes.Controls.Add(this.labelTransmitTimeout);
            this.tabPageAttributes.Controls.Add(this.textBoxCurrentVoltage);
            this.tabPageAttributes.Controls.Add(this.labelCurrentVoltage);
            this.tabPageAttributes.Controls.Add(this.textBoxDriverVersion);
            this.tabPageAttributes.Controls.Add(this.labelDriverVersion);
            this.tabPageAttributes.Controls.Add(this.textBoxColdResetDelay);
            this.tabPageAttributes.Controls.Add(this.labelColdResetDelay);
            this.tabPageAttributes.Controls.Add(this.textBoxFirmwareManufacturer);
            this.tabPageAttributes.Controls.Add(this.labelFirmwareManufacturer);
            this.tabPageAttributes.Controls.Add(this.textBoxDefaultClk);
            this.tabPageAttributes.Controls.Add(this.labelDefaultClk);
            this.tabPageAttributes.Controls.Add(this.textBoxCurrentIFSC);
            this.tabPageAttributes.Controls.Add(this.labelCurrentIFSC);
            this.tabPageAttributes.Controls.Add(this.textBoxCurrentW);
            this.tabPageAttributes.Controls.Add(this.labelCurrentW);
            this.tabPageAttributes.Controls.Add(this.textBoxCurrentCWT);
            this.tabPageAttributes.Controls.Add(this.labelCurrentCWT);
            this.tabPageAttributes.Controls.Add(this.textBoxCurrentBWT);
            this.tabPageAttributes.Controls.Add(this.labelCurrentBWT);
            this.tabPageAttributes.Controls.Add(this.textBoxDefaultDataRate);
            this.tabPageAttributes.Controls.Add(this.labelDefaultDataRate);
            this.tabPageAttributes.Controls.Add(this.textBoxCurrentClk);
            this.tabPageAttributes.Controls.Add(this.labelCurrentClk);
            this.tabPageAttributes.Controls.Add(this.textBoxCurrentIFSD);
            this.tabPageAttributes.Controls.Add(this.labelCurrentIFSD);
            this.tabPageAttributes.Controls.Add(this.textBoxMaxDataRate);
            this.tabPageAttributes.Controls.Add(this.labelMaxDataRate);
            this.tabPageAttributes.Controls.Add(this.textBoxMaxClk);
            this.tabPageAttributes.Controls.Add(this.labelMaxClk);
            this.tabPageAttributes.Controls.Add(this.textBoxMaxIFSD);
            this.tabPageAttributes.Controls.Add(this.labelMaxIFSD);
            this.tabPageAttributes.Controls.Add(this.textBoxFirmware);
            this.tabPageAttributes.Controls.Add(this.labelFirmware);
            this.tabPageAttributes.Controls.Add(this.textBoxChannelID);
            this.tabPageAttributes.Controls.Add(this.labelChannelID);
            this.tabPageAttributes.Controls.Add(this.textBoxIFDType);
            this.tabPageAttributes.Controls.Add(this.labelIFDType);
            this.tabPageAttributes.Controls.Add(this.textBoxIFDVersion);
            this.tabPageAttributes.Controls.Add(this.labelIFDVersion);
            this.tabPageAttributes.Controls.Add(this.textBoxVendorName);
            this.tabPageAttributes.Controls.Add(this.labelVendorName);
            this.tabPageAttributes.Controls.Add(this.textBoxSerialNumber);
            this.tabPageAttributes.Controls.Add(this.labelSerialNumber);
            this.tabPageAttributes.Location = new System.Drawing.Point(4, 22);
            this.tabPageAttributes.Name = "tabPageAttributes";
            this.tabPageAttributes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAttributes.Size = new System.Drawing.Size(618, 266);
            this.tabPageAttributes.TabIndex = 1;
            this.tabPageAttributes.Text = "Attributes";
            this.tabPageAttributes.UseVisualStyleBackColor = true;
            this.tabPageAttributes.Enter += new System.EventHandler(this.tabPage_Enter);
            // 
            // labelReadTimeout
            // 
            this.labelReadTimeout.AutoSize = true;
            this.labelReadTimeout.Location = new System.Drawing.Point(237, 184);
            this.labelReadTimeout.Name = "labelReadTimeout";
            this.labelReadTimeout.Size = new System.Drawing.Size(72, 14);
            this.labelReadTimeout.TabIndex = 85;
            this.labelReadTimeout.Text = "Read Timeout";
            // 
            // labelOriginalFileName
            // 
            this.labelOriginalFileName.AutoSize = true;
            this.labelOriginalFileName.Location = new System.Drawing.Point(459, 79);
            this.labelOriginalFileName.Name = "labelOriginalFileName";
            this.labelOriginalFileName.Size = new System.Drawing.Size(92, 14);
            this.labelOriginalFileName.TabIndex = 84;
            this.labelOriginalFileName.Text = "Original File Name";
            // 
            // labelTransmitTimeout
            // 
            this.labelTransmitTimeout.AutoSize = true;
            this.labelTransmitTimeout.Location = new System.Drawing.Point(237, 130);
            this.labelTransmitTimeout.Name = "labelTransmitTimeout";
            this.labelTransmitTimeout.Size = new System.Drawing.Size(75, 14);
            this.labelTransmitTimeout.TabIndex = 82;
            this.labelTransmitTimeout.Text = "APDU Timeout";
            // 
            // labelCurrentVoltage
            // 
            this.labelCurrentVoltage.AutoSize = true;
            this.labelCurrentVoltage.Location = new System.Drawing.Point(391, 184);
            this.labelCurrentVoltage.Name = "labelCurrentVoltage";
            this.labelCurrentVoltage.Size = new System.Drawing.Size(67, 14);
            this.labelCurrentVoltage.TabIndex = 79;
            this.labelCurrentVoltage.Text = "Current Volt.";
            // 
            // labelDriverVersion
            // 
            this.labelDriverVersion.AutoSize = true;
            this.labelDriverVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelDriverVersion.Location = new System.Drawing.Point(153, 184);
            this.labelDriverVersion.Name = "labelDriverVersion";
            this.labelDriverVersion.Size = new System.Drawing.Size(58, 14);
            this.labelDriverVersion.TabIndex = 78;
            this.labelDriverVersion.Text = "Driver Ver.";
            // 
            // labelColdResetDelay
            // 
            this.labelColdResetDelay.AutoSize = true;
            this.labelColdResetDelay.Location = new System.Drawing.Point(153, 130);
            this.labelColdResetDelay.Name = "labelColdResetDelay";
            this.labelColdResetDelay.Size = new System.Drawing.Size(80, 14);
            this.labelColdResetDelay.TabIndex = 76;
            this.labelColdResetDelay.Text = "Cold Rst. Delay";
            // 
            // labelFirmwareManufacturer
            // 
            this.labelFirmwareManufacturer.AutoSize = true;
            this.labelFirmwareManufacturer.Location = new System.Drawing.Point(460, 24);
            this.labelFirmwareManufacturer.Name = "labelFirmwareManufacturer";
            this.labelFirmwareManufacturer.Size = new System.Drawing.Size(121, 14);
            this.labelFirmwareManufacturer.TabIndex = 74;
            this.labelFirmwareManufacturer.Text = "Firmware Manufacturer";
            // 
            // labelDefaultClk
            // 
            this.labelDefaultClk.AutoSize = true;
            this.labelDefaultClk.Location = new System.Drawing.Point(539, 130);
            this.labelDefaultClk.Name = "labelDefaultClk";
            this.labelDefaultClk.Size = new System.Drawing.Size(41, 14);
            this.labelDefaultClk.TabIndex = 72;
            this.labelDefaultClk.Text = "Def Clk";
            // 
            // labelCurrentIFSC
            // 
            this.labelCurrentIFSC.AutoSize = true;
            this.labelCurrentIFSC.Location = new System.Drawing.Point(391, 130);
            this.labelCurrentIFSC.Name = "labelCurrentIFSC";
            this.labelCurrentIFSC.Size = new System.Drawing.Size(68, 14);
            this.labelCurrentIFSC.TabIndex = 69;
            this.labelCurrentIFSC.Text = "Current IFSC";
            // 
            // labelCurrentW
            // 
            this.labelCurrentW.AutoSize = true;
            this.labelCurrentW.Location = new System.Drawing.Point(539, 184);
            this.labelCurrentW.Name = "labelCurrentW";
            this.labelCurrentW.Size = new System.Drawing.Size(56, 14);
            this.labelCurrentW.TabIndex = 67;
            this.labelCurrentW.Text = "Current W";
            // 
            // labelCurrentCWT
            // 
            this.labelCurrentCWT.AutoSize = true;
            this.labelCurrentCWT.Location = new System.Drawing.Point(319, 184);
            this.labelCurrentCWT.Name = "labelCurrentCWT";
            this.labelCurrentCWT.Size = new System.Drawing.Size(69, 14);
            this.labelCurrentCWT.TabIndex = 66;
            this.labelCurrentCWT.Text = "Current CWT";
            // 
            // labelCurrentBWT
            // 
            this.labelCurrentBWT.AutoSize = true;
            this.labelCurrentBWT.Location = new System.Drawing.Point(319, 130);
            this.labelCurrentBWT.Name = "labelCurrentBWT";
            this.labelCurrentBWT.Size = new System.Drawing.Size(69, 14);
            this.labelCurrentBWT.TabIndex = 63;
            this.labelCurrentBWT.Text = "Current BWT";
            // 
            // labelDefaultDataRate
            // 
            this.labelDefaultDataRate.AutoSize = true;
            this.labelDefaultDataRate.Location = new System.Drawing.Point(80, 185);
            this.labelDefaultDataRate.Name = "labelDefaultDataRate";
            this.labelDefaultDataRate.Size = new System.Drawing.Size(41, 14);
            this.labelDefaultDataRate.TabIndex = 62;
            this.labelDefaultDataRate.Text = "Def DR";
            // 
            // labelCurrentClk
            // 
            this.labelCurrentClk.AutoSize = true;
            this.labelCurrentClk.Location = new System.Drawing.Point(460, 185);
            this.labelCurrentClk.Name = "labelCurrentClk";
            this.labelCurrentClk.Size = new System.Drawing.Size(60, 14);
            this.labelCurrentClk.TabIndex = 59;
            this.labelCurrentClk.Text = "Current Clk";
            // 
            // labelCurrentIFSD
            // 
            this.labelCurrentIFSD.AutoSize = true;
            this.labelCurrentIFSD.Location = new System.Drawing.Point(3, 185);
            this.labelCurrentIFSD.Name = "labelCurrentIFSD";
            this.labelCurrentIFSD.Size = new System.Drawing.Size(68, 14);
            this.labelCurrentIFSD.TabIndex = 57;
            this.labelCurrentIFSD.Text = "Current IFSD";
            // 
            // labelMaxDataRate
            // 
            this.labelMaxDataRate.AutoSize = true;
            this.labelMaxDataRate.Location = new System.Drawing.Point(80, 130);
            this.labelMaxDataRate.Name = "labelMaxDataRate";
            this.labelMaxDataRate.Size = new System.Drawing.Size(44, 14);
            this.labelMaxDataRate.TabIndex = 55;
            this.labelMaxDataRate.Text = "Max DR";
            // 
            // labelMaxClk
            // 
            this.labelMaxClk.AutoSize = true;
            this.labelMaxClk.Location = new System.Drawing.Point(460, 130);
            this.labelMaxClk.Name = "labelMaxClk";
            this.labelMaxClk.Size = new System.Drawing.Size(44, 14);
            this.labelMaxClk.TabIndex = 53;
            this.labelMaxClk.Text = "Max Clk";
            // 
            // labelMaxIFSD
            // 
            this.labelMaxIFSD.AutoSize = true;
            this.labelMaxIFSD.Location = new System.Drawing.Point(3, 130);
            this.labelMaxIFSD.Name = "labelMaxIFSD";
            this.labelMaxIFSD.Size = new System.Drawing.Size(52, 14);
            this.labelMaxIFSD.TabIndex = 51;
            this.labelMaxIFSD.Text = "Max IFSD";
            // 
            // labelFirmware
            // 
            this.labelFirmware.AutoSize = true;
            this.labelFirmware.Location = new System.Drawing.Point(318, 79);
            this.labelFirmware.Name = "labelFirmware";
            this.labelFirmware.Size = new System.Drawing.Size(92, 14);
            this.labelFirmware.TabIndex = 49;
            this.labelFirmware.Text = "Firmware version";
            // 
            // labelChannelID
            // 
            this.labelChannelID.AutoSize = true;
            this.labelChannelID.Location = new System.Drawing.Point(152, 79);
            this.labelChannelID.Name = "labelChannelID";
            this.labelChannelID.Size = new System.Drawing.Size(55, 14);
            this.labelChannelID.TabIndex = 45;
            this.labelChannelID.Text = "ChannelID";
            // 
            // labelIFDType
            // 
            this.labelIFDType.AutoSize = true;
            this.labelIFDType.Location = new System.Drawing.Point(153, 24);
            this.labelIFDType.Name = "labelIFDType";
            this.labelIFDType.Size = new System.Drawing.Size(94, 14);
            this.labelIFDType.TabIndex = 43;
            this.labelIFDType.Text = "Model Designation";
            // 
            // labelIFDVersion
            // 
            this.labelIFDVersion.AutoSize = true;
            this.labelIFDVersion.Location = new System.Drawing.Point(2, 79);
            this.labelIFDVersion.Name = "labelIFDVersion";
            this.labelIFDVersion.Size = new System.Drawing.Size(80, 14);
            this.labelIFDVersion.TabIndex = 42;
            this.labelIFDVersion.Text = "Device Version";
            // 
            // textBoxVendorName
            // 
            this.textBoxVendorName.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxVendorName.Location = new System.Drawing.Point(322, 41);
            this.textBoxVendorName.Name = "textBoxVendorName";
            this.textBoxVendorName.ReadOnly = true;
            this.textBoxVendorName.Size = new System.Drawing.Size(135, 20);
            this.textBoxVendorName.TabIndex = 39;
            // 
            // labelVendorName
            // 
            this.labelVendorName.AutoSize = true;
            this.labelVendorName.BackColor = System.Drawing.Color.Transparent;
            this.labelVendorName.Location = new System.Drawing.Point(319, 24);
            this.labelVendorName.Name = "labelVendorName";
            this.labelVendorName.Size = new System.Drawing.Size(72, 14);
            this.labelVendorName.TabIndex = 41;
            this.labelVendorName.Text = "Vendor Name";
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(3, 24);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(74, 14);
            this.labelSerialNumber.TabIndex = 38;
            this.labelSerialNumber.Text = "Serial Number";
            // 
            // tabPageATR
            // 
            this.tabPageATR.Controls.Add(this.labelATRstatus);
            this.tabPageATR.Controls.Add(this.labelByteInfo);
            this.tabPageATR.Controls.Add(this.textBoxByteInfo);
            this.tabPageATR.Controls.Add(this.labelHistoricalBytes);
            this.tabPageATR.Controls.Add(this.textBoxHistoricalBytes);
            this.tabPageATR.Controls.Add(this.textBoxTCK);
            this.tabPageATR.Controls.Add(this.radioButtonTCK);
            this.tabPageATR.Controls.Add(this.textBoxTC4);
            this.tabPageATR.Controls.Add(this.radioButtonTC4);
            this.tabPageATR.Controls.Add(this.textBoxTB4);
            this.tabPageATR.Controls.Add(this.radioButtonTB4);
            this.tabPageATR.Controls.Add(this.textBoxTA4);
            this.tabPageATR.Controls.Add(this.radioButtonTA4);
            this.tabPageATR.Controls.Add(this.textBoxTD3);
            this.tabPageATR.Controls.Add(this.radioButtonTD3);
            this.tabPageATR.Controls.Add(this.textBoxTC3);
            this.tabPageATR.Controls.Add(this.radioButtonTC3);
            this.tabPageATR.Controls.Add(this.textBoxTB3);
            this.tabPageATR.Controls.Add(this.radioButtonTB3);
            this.tabPageATR.Controls.Add(this.textBoxTA3);
            this.tabPageATR.Controls.Add(this.radioButtonTA3);
            this.tabPageATR.Controls.Add(this.textBoxTD2);
            this.tabPageATR.Controls.Add(this.radioButtonTD2);
            this.tabPageATR.Controls.Add(this.textBoxTC2);
            this.tabPageATR.Controls.Add(this.radioButtonTC2);
            this.tabPageATR.Controls.Add(this.textBoxTB2);
            this.tabPageATR.Controls.Add(this.radioButtonTB2);
            this.tabPageATR.Controls.Add(this.textBoxTA2);
            this.tabPageATR.Controls.Add(this.radioButtonTA2);
            this.tabPageATR.Controls.Add(this.textBoxTD1);
            this.tabPageATR.Controls.Add(this.radioButtonTD1);
            this.tabPageATR.Controls.Add(this.textBoxTC1);
            this.tabPageATR.Controls.Add(this.radioButtonTC1);
            this.tabPageATR.Controls.Add(this.textBoxTB1);
            this.tabPageATR.Controls.Add(this.radioButtonTB1);
            this.tabPageATR.Controls.Add(this.textBoxTA1);
            this.tabPageATR.Controls.Add(this.radioButtonTA1);
            this.tabPageATR.Controls.Add(this.textBoxT0);
            this.tabPageATR.Controls.Add(this.radioButtonT0);
            this.tabPageATR.Controls.Add(this.textBoxTS);
            this.tabPageATR.Controls.Add(this.radioButtonTS);
            this.tabPageATR.Controls.Add(this.buttonParseATR);
            this.tabPageATR.Controls.Add(this.labelCardATR);
            this.tabPageATR.Controls.Add(this.groupBoxReconnect);
            this.tabPageATR.Controls.Add(this.textBoxCardATR);
            this.tabPageATR.Location = new System.Drawing.Point(4, 22);
            this.tabPageATR.Name = "tabPageATR";
            this.tabPageATR.Size = new System.Drawing.Size(618, 266);
            this.tabPageATR.TabIndex = 2;
            this.tabPageATR.Text = "ATR";
            this.tabPageATR.UseVisualStyleBackColor = true;
            this.tabPageATR.Enter += new System.EventHandler(this.tabPage_Enter);
            // 
            // labelATRstatus
            // 
            this.labelATRstatus.AutoSize = true;
            this.labelATRstatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelATRstatus.Location = new System.Drawing.Point(33, 42);
            this.labelATRstatus.Name = "labelATRstatus";
            this.labelATRstatus.Size = new System.Drawing.Size(203, 14);
            this.labelATRstatus.TabIndex = 159;
            this.labelATRstatus.Text = "Click on \"Parse\" to analyse the ATR.";
            // 
            // labelByteInfo
            // 
            this.labelByteInfo.AutoSize = true;
            this.labelByteInfo.Location = new System.Drawing.Point(322, 119);
            this.labelByteInfo.Name = "labelByteInfo";
            this.labelByteInfo.Size = new System.Drawing.Size(53, 14);
            this.labelByteInfo.TabIndex = 158;
            this.labelByteInfo.Text = "Byte info:";
            // 
            // textBoxByteInfo
            // 
            this.textBoxByteInfo.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxByteInfo.Location = new System.Drawing.Point(325, 135);
            this.textBoxByteInfo.Multiline = true;
            this.textBoxByteInfo.Name = "textBoxByteInfo";
            this.textBoxByteInfo.ReadOnly = true;
            this.textBoxByteInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxByteInfo.Size = new System.Drawing.Size(283, 127);
            this.textBoxByteInfo.TabIndex = 157;
            // 
            // labelHistoricalBytes
            // 
            this.labelHistoricalBytes.AutoSize = true;
            this.labelHistoricalBytes.Location = new System.Drawing.Point(29, 226);
            this.labelHistoricalBytes.Name = "labelHistoricalBytes";
            this.labelHistoricalBytes.Size = new System.Drawing.Size(85, 14);
            this.labelHistoricalBytes.TabIndex = 156;
            this.labelHistoricalBytes.Text = "Historical Bytes:";
            // 
            // textBoxHistoricalBytes
            // 
            this.textBoxHistoricalBytes.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxHistoricalBytes.Location = new System.Drawing.Point(29, 242);
            this.textBoxHistoricalBytes.Name = "textBoxHistoricalBytes";
            this.textBoxHistoricalBytes.ReadOnly = true;
            this.textBoxHistoricalBytes.Size = new System.Drawing.Size(247, 20);
            this.textBoxHistoricalBytes.TabIndex = 155;
            // 
            // textBoxTCK
            // 
            this.textBoxTCK.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTCK.Location = new System.Drawing.Point(245, 144);
            this.textBoxTCK.Name = "textBoxTCK";
            this.textBoxTCK.ReadOnly = true;
            this.textBoxTCK.Size = new System.Drawing.Size(31, 20);
            this.textBoxTCK.TabIndex = 154;
            // 
            // textBoxTC4
            // 
            this.textBoxTC4.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTC4.Location = new System.Drawing.Point(155, 185);
            this.textBoxTC4.Name = "textBoxTC4";
            this.textBoxTC4.ReadOnly = true;
            this.textBoxTC4.Size = new System.Drawing.Size(31, 20);
            this.textBoxTC4.TabIndex = 152;
            // 
            // radioButtonTC4
            // 
            this.radioButtonTC4.AutoSize = true;
            this.radioButtonTC4.Location = new System.Drawing.Point(117, 185);
            this.radioButtonTC4.Name = "radioButtonTC4";
            this.radioButtonTC4.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTC4.TabIndex = 151;
            this.radioButtonTC4.TabStop = true;
            this.radioButtonTC4.Text = "TC4";
            this.radioButtonTC4.UseVisualStyleBackColor = true;
            this.radioButtonTC4.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTB4
            // 
            this.textBoxTB4.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTB4.Location = new System.Drawing.Point(155, 166);
            this.textBoxTB4.Name = "textBoxTB4";
            this.textBoxTB4.ReadOnly = true;
            this.textBoxTB4.Size = new System.Drawing.Size(31, 20);
            this.textBoxTB4.TabIndex = 150;
            // 
            // radioButtonTB4
            // 
            this.radioButtonTB4.AutoSize = true;
            this.radioButtonTB4.Location = new System.Drawing.Point(117, 166);
            this.radioButtonTB4.Name = "radioButtonTB4";
            this.radioButtonTB4.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTB4.TabIndex = 149;
            this.radioButtonTB4.TabStop = true;
            this.radioButtonTB4.Text = "TB4";
            this.radioButtonTB4.UseVisualStyleBackColor = true;
            this.radioButtonTB4.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTA4
            // 
            this.textBoxTA4.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTA4.Location = new System.Drawing.Point(155, 147);
            this.textBoxTA4.Name = "textBoxTA4";
            this.textBoxTA4.ReadOnly = true;
            this.textBoxTA4.Size = new System.Drawing.Size(31, 20);
            this.textBoxTA4.TabIndex = 148;
            // 
            // radioButtonTA4
            // 
            this.radioButtonTA4.AutoSize = true;
            this.radioButtonTA4.Location = new System.Drawing.Point(117, 146);
            this.radioButtonTA4.Name = "radioButtonTA4";
            this.radioButtonTA4.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTA4.TabIndex = 147;
            this.radioButtonTA4.TabStop = true;
            this.radioButtonTA4.Text = "TA4";
            this.radioButtonTA4.UseVisualStyleBackColor = true;
            this.radioButtonTA4.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTD3
            // 
            this.textBoxTD3.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTD3.Location = new System.Drawing.Point(68, 203);
            this.textBoxTD3.Name = "textBoxTD3";
            this.textBoxTD3.ReadOnly = true;
            this.textBoxTD3.Size = new System.Drawing.Size(31, 20);
            this.textBoxTD3.TabIndex = 146;
            // 
            // radioButtonTD3
            // 
            this.radioButtonTD3.AutoSize = true;
            this.radioButtonTD3.Location = new System.Drawing.Point(29, 202);
            this.radioButtonTD3.Name = "radioButtonTD3";
            this.radioButtonTD3.Size = new System.Drawing.Size(46, 17);
            this.radioButtonTD3.TabIndex = 145;
            this.radioButtonTD3.TabStop = true;
            this.radioButtonTD3.Text = "TD3";
            this.radioButtonTD3.UseVisualStyleBackColor = true;
            this.radioButtonTD3.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTC3
            // 
            this.textBoxTC3.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTC3.Location = new System.Drawing.Point(68, 184);
            this.textBoxTC3.Name = "textBoxTC3";
            this.textBoxTC3.ReadOnly = true;
            this.textBoxTC3.Size = new System.Drawing.Size(31, 20);
            this.textBoxTC3.TabIndex = 144;
            // 
            // radioButtonTC3
            // 
            this.radioButtonTC3.AutoSize = true;
            this.radioButtonTC3.Location = new System.Drawing.Point(29, 183);
            this.radioButtonTC3.Name = "radioButtonTC3";
            this.radioButtonTC3.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTC3.TabIndex = 143;
            this.radioButtonTC3.TabStop = true;
            this.radioButtonTC3.Text = "TC3";
            this.radioButtonTC3.UseVisualStyleBackColor = true;
            this.radioButtonTC3.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTB3
            // 
            this.textBoxTB3.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTB3.Location = new System.Drawing.Point(68, 165);
            this.textBoxTB3.Name = "textBoxTB3";
            this.textBoxTB3.ReadOnly = true;
            this.textBoxTB3.Size = new System.Drawing.Size(31, 20);
            this.textBoxTB3.TabIndex = 142;
            // 
            // radioButtonTB3
            // 
            this.radioButtonTB3.AutoSize = true;
            this.radioButtonTB3.Location = new System.Drawing.Point(29, 164);
            this.radioButtonTB3.Name = "radioButtonTB3";
            this.radioButtonTB3.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTB3.TabIndex = 141;
            this.radioButtonTB3.TabStop = true;
            this.radioButtonTB3.Text = "TB3";
            this.radioButtonTB3.UseVisualStyleBackColor = true;
            this.radioButtonTB3.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTA3
            // 
            this.textBoxTA3.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTA3.Location = new System.Drawing.Point(68, 146);
            this.textBoxTA3.Name = "textBoxTA3";
            this.textBoxTA3.ReadOnly = true;
            this.textBoxTA3.Size = new System.Drawing.Size(31, 20);
            this.textBoxTA3.TabIndex = 140;
            // 
            // radioButtonTA3
            // 
            this.radioButtonTA3.AutoSize = true;
            this.radioButtonTA3.Location = new System.Drawing.Point(29, 146);
            this.radioButtonTA3.Name = "radioButtonTA3";
            this.radioButtonTA3.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTA3.TabIndex = 139;
            this.radioButtonTA3.TabStop = true;
            this.radioButtonTA3.Text = "TA3";
            this.radioButtonTA3.UseVisualStyleBackColor = true;
            this.radioButtonTA3.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTD2
            // 
            this.textBoxTD2.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTD2.Location = new System.Drawing.Point(245, 117);
            this.textBoxTD2.Name = "textBoxTD2";
            this.textBoxTD2.ReadOnly = true;
            this.textBoxTD2.Size = new System.Drawing.Size(31, 20);
            this.textBoxTD2.TabIndex = 138;
            // 
            // radioButtonTD2
            // 
            this.radioButtonTD2.AutoSize = true;
            this.radioButtonTD2.Location = new System.Drawing.Point(206, 116);
            this.radioButtonTD2.Name = "radioButtonTD2";
            this.radioButtonTD2.Size = new System.Drawing.Size(46, 17);
            this.radioButtonTD2.TabIndex = 137;
            this.radioButtonTD2.TabStop = true;
            this.radioButtonTD2.Text = "TD2";
            this.radioButtonTD2.UseVisualStyleBackColor = true;
            this.radioButtonTD2.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTC2
            // 
            this.textBoxTC2.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTC2.Location = new System.Drawing.Point(245, 98);
            this.textBoxTC2.Name = "textBoxTC2";
            this.textBoxTC2.ReadOnly = true;
            this.textBoxTC2.Size = new System.Drawing.Size(31, 20);
            this.textBoxTC2.TabIndex = 136;
            // 
            // radioButtonTC2
            // 
            this.radioButtonTC2.AutoSize = true;
            this.radioButtonTC2.Location = new System.Drawing.Point(206, 98);
            this.radioButtonTC2.Name = "radioButtonTC2";
            this.radioButtonTC2.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTC2.TabIndex = 135;
            this.radioButtonTC2.TabStop = true;
            this.radioButtonTC2.Text = "TC2";
            this.radioButtonTC2.UseVisualStyleBackColor = true;
            this.radioButtonTC2.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTB2
            // 
            this.textBoxTB2.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTB2.Location = new System.Drawing.Point(245, 79);
            this.textBoxTB2.Name = "textBoxTB2";
            this.textBoxTB2.ReadOnly = true;
            this.textBoxTB2.Size = new System.Drawing.Size(31, 20);
            this.textBoxTB2.TabIndex = 134;
            // 
            // radioButtonTB2
            // 
            this.radioButtonTB2.AutoSize = true;
            this.radioButtonTB2.Location = new System.Drawing.Point(206, 79);
            this.radioButtonTB2.Name = "radioButtonTB2";
            this.radioButtonTB2.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTB2.TabIndex = 133;
            this.radioButtonTB2.TabStop = true;
            this.radioButtonTB2.Text = "TB2";
            this.radioButtonTB2.UseVisualStyleBackColor = true;
            this.radioButtonTB2.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTA2
            // 
            this.textBoxTA2.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTA2.Location = new System.Drawing.Point(245, 60);
            this.textBoxTA2.Name = "textBoxTA2";
            this.textBoxTA2.ReadOnly = true;
            this.textBoxTA2.Size = new System.Drawing.Size(31, 20);
            this.textBoxTA2.TabIndex = 132;
            // 
            // radioButtonTA2
            // 
            this.radioButtonTA2.AutoSize = true;
            this.radioButtonTA2.Location = new System.Drawing.Point(206, 61);
            this.radioButtonTA2.Name = "radioButtonTA2";
            this.radioButtonTA2.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTA2.TabIndex = 131;
            this.radioButtonTA2.TabStop = true;
            this.radioButtonTA2.Text = "TA2";
            this.radioButtonTA2.UseVisualStyleBackColor = true;
            this.radioButtonTA2.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTD1
            // 
            this.textBoxTD1.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTD1.Location = new System.Drawing.Point(155, 118);
            this.textBoxTD1.Name = "textBoxTD1";
            this.textBoxTD1.ReadOnly = true;
            this.textBoxTD1.Size = new System.Drawing.Size(31, 20);
            this.textBoxTD1.TabIndex = 130;
            // 
            // radioButtonTD1
            // 
            this.radioButtonTD1.AutoSize = true;
            this.radioButtonTD1.Location = new System.Drawing.Point(117, 118);
            this.radioButtonTD1.Name = "radioButtonTD1";
            this.radioButtonTD1.Size = new System.Drawing.Size(46, 17);
            this.radioButtonTD1.TabIndex = 129;
            this.radioButtonTD1.TabStop = true;
            this.radioButtonTD1.Text = "TD1";
            this.radioButtonTD1.UseVisualStyleBackColor = true;
            this.radioButtonTD1.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTC1
            // 
            this.textBoxTC1.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTC1.Location = new System.Drawing.Point(155, 99);
            this.textBoxTC1.Name = "textBoxTC1";
            this.textBoxTC1.ReadOnly = true;
            this.textBoxTC1.Size = new System.Drawing.Size(31, 20);
            this.textBoxTC1.TabIndex = 128;
            // 
            // radioButtonTC1
            // 
            this.radioButtonTC1.AutoSize = true;
            this.radioButtonTC1.Location = new System.Drawing.Point(117, 99);
            this.radioButtonTC1.Name = "radioButtonTC1";
            this.radioButtonTC1.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTC1.TabIndex = 127;
            this.radioButtonTC1.TabStop = true;
            this.radioButtonTC1.Text = "TC1";
            this.radioButtonTC1.UseVisualStyleBackColor = true;
            this.radioButtonTC1.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTB1
            // 
            this.textBoxTB1.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTB1.Location = new System.Drawing.Point(155, 80);
            this.textBoxTB1.Name = "textBoxTB1";
            this.textBoxTB1.ReadOnly = true;
            this.textBoxTB1.Size = new System.Drawing.Size(31, 20);
            this.textBoxTB1.TabIndex = 126;
            // 
            // radioButtonTB1
            // 
            this.radioButtonTB1.AutoSize = true;
            this.radioButtonTB1.Location = new System.Drawing.Point(117, 80);
            this.radioButtonTB1.Name = "radioButtonTB1";
            this.radioButtonTB1.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTB1.TabIndex = 125;
            this.radioButtonTB1.TabStop = true;
            this.radioButtonTB1.Text = "TB1";
            this.radioButtonTB1.UseVisualStyleBackColor = true;
            this.radioButtonTB1.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxTA1
            // 
            this.textBoxTA1.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTA1.Location = new System.Drawing.Point(155, 61);
            this.textBoxTA1.Name = "textBoxTA1";
            this.textBoxTA1.ReadOnly = true;
            this.textBoxTA1.Size = new System.Drawing.Size(31, 20);
            this.textBoxTA1.TabIndex = 124;
            // 
            // radioButtonTA1
            // 
            this.radioButtonTA1.AutoSize = true;
            this.radioButtonTA1.Location = new System.Drawing.Point(117, 62);
            this.radioButtonTA1.Name = "radioButtonTA1";
            this.radioButtonTA1.Size = new System.Drawing.Size(45, 17);
            this.radioButtonTA1.TabIndex = 123;
            this.radioButtonTA1.TabStop = true;
            this.radioButtonTA1.Text = "TA1";
            this.radioButtonTA1.UseVisualStyleBackColor = true;
            this.radioButtonTA1.CheckedChanged += new System.EventHandler(this.radioButtonATR_CheckedChanged);
            // 
            // textBoxT0
            // 
            this.textBoxT0.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxT0.Location = new System.Drawing.Point(68, 81);
            this.textBoxT0.Name = "textBoxT0";
            this.textBoxT0.ReadOnly = true;
            this.textBoxT0.Size = new System.Drawing.Size(31, 20);
            this.textBoxT0.TabIndex = 122;
            // 
            // textBoxTS
            // 
            this.textBoxTS.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxTS.Location = new System.Drawing.Point(68, 62);
            this.textBoxTS.Name = "textBoxTS";
            this.textBoxTS.ReadOnly = true;
            this.textBoxTS.Size = new System.Drawing.Size(31, 20);
            this.textBoxTS.TabIndex = 120;
            // 
            // buttonParseATR
            // 
            this.buttonParseATR.Location = new System.Drawing.Point(533, 19);
            this.buttonParseATR.Name = "buttonParseATR";
            this.buttonParseATR.Size = new System.Drawing.Size(69, 23);
            this.buttonParseATR.TabIndex = 82;
            this.buttonParseATR.Text = "Parse";
            this.buttonParseATR.UseVisualStyleBackColor = true;
            this.buttonParseATR.Click += new System.EventHandler(this.buttonParseATR_Click);
            // 
            // labelCardATR
            // 
            this.labelCardATR.AutoSize = true;
            this.labelCardATR.Location = new System.Drawing.Point(33, 4);
            this.labelCardATR.Name = "labelCardATR";
            this.labelCardATR.Size = new System.Drawing.Size(55, 14);
            this.labelCardATR.TabIndex = 81;
            this.labelCardATR.Text = "Card ATR:";
            // 
            // groupBoxReconnect
            // 
            this.groupBoxReconnect.Controls.Add(this.radioButtonCold);
            this.groupBoxReconnect.Controls.Add(this.radioButtonWarm);
            this.groupBoxReconnect.Controls.Add(this.buttonRecconect);
            this.groupBoxReconnect.Location = new System.Drawing.Point(325, 46);
            this.groupBoxReconnect.Name = "groupBoxReconnect";
            this.groupBoxReconnect.Size = new System.Drawing.Size(282, 65);
            this.groupBoxReconnect.TabIndex = 78;
            this.groupBoxReconnect.TabStop = false;
            this.groupBoxReconnect.Text = "Reconnect Initialization";
            // 
            // buttonRecconect
            // 
            this.buttonRecconect.Location = new System.Drawing.Point(208, 34);
            this.buttonRecconect.Name = "buttonRecconect";
            this.buttonRecconect.Size = new System.Drawing.Size(69, 23);
            this.buttonRecconect.TabIndex = 79;
            this.buttonRecconect.Text = "Reconnect";
            this.buttonRecconect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonRecconect.UseVisualStyleBackColor = true;
            this.buttonRecconect.Click += new System.EventHandler(this.buttonRecconect_Click);
            // 
            // textBoxCardATR
            // 
            this.textBoxCardATR.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxCardATR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCardATR.Location = new System.Drawing.Point(36, 20);
            this.textBoxCardATR.Name = "textBoxCardATR";
            this.textBoxCardATR.Size = new System.Drawing.Size(479, 20);
            this.textBoxCardATR.TabIndex = 80;
            // 
            // tabPageAPDUscript
            // 
            this.tabPageAPDUscript.Controls.Add(this.textBoxAPDUscriptAnswer);
            this.tabPageAPDUscript.Controls.Add(this.groupBoxLoop);
            this.tabPageAPDUscript.Controls.Add(this.buttonClearAPDU);
            this.tabPageAPDUscript.Controls.Add(this.buttonTransmitNext);
            this.tabPageAPDUscript.Controls.Add(this.labelCommandNames);
            this.tabPageAPDUscript.Controls.Add(this.buttonSaveScript);
            this.tabPageAPDUscript.Controls.Add(this.buttonOpenScript);
            this.tabPageAPDUscript.Controls.Add(this.buttonSyntax);
            this.tabPageAPDUscript.Controls.Add(this.buttonAPDUhelp);
            this.tabPageAPDUscript.Controls.Add(this.buttonTransmitScript);
            this.tabPageAPDUscript.Controls.Add(this.labelCommandBytes);
            this.tabPageAPDUscript.Controls.Add(this.labelAnswers);
            this.tabPageAPDUscript.Controls.Add(this.listBoxCommandNames);
            this.tabPageAPDUscript.Controls.Add(this.lineNumbersAPDUanswer);
            this.tabPageAPDUscript.Controls.Add(this.textBoxAPDUscriptCommand);
            this.tabPageAPDUscript.Controls.Add(this.lineNumbersAPDUcommand);
            this.tabPageAPDUscript.Location = new System.Drawing.Point(4, 22);
            this.tabPageAPDUscript.Name = "tabPageAPDUscript";
            this.tabPageAPDUscript.Size = new System.Drawing.Size(618, 266);
            this.tabPageAPDUscript.TabIndex = 3;
            this.tabPageAPDUscript.Text = "Card Communication";
            this.tabPageAPDUscript.UseVisualStyleBackColor = true;
            this.tabPageAPDUscript.Enter += new System.EventHandler(this.tabPage_Enter);
            // 
            // textBoxAPDUscriptAnswer
            // 
            this.textBoxAPDUscriptAnswer.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxAPDUscriptAnswer.CaretPositionBeforePaste = 0;
            this.textBoxAPDUscriptAnswer.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAPDUscriptAnswer.HideSelection = false;
            this.textBoxAPDUscriptAnswer.Location = new System.Drawing.Point(259, 160);
            this.textBoxAPDUscriptAnswer.Multiline = true;
            this.textBoxAPDUscriptAnswer.Name = "textBoxAPDUscriptAnswer";
            this.textBoxAPDUscriptAnswer.ReadOnly = true;
            this.textBoxAPDUscriptAnswer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAPDUscriptAnswer.Size = new System.Drawing.Size(354, 102);
            this.textBoxAPDUscriptAnswer.TabIndex = 6;
            this.textBoxAPDUscriptAnswer.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SynchronizeScrollLineNumbers);
            this.textBoxAPDUscriptAnswer.Click += new System.EventHandler(this.textBox_Click);
            this.textBoxAPDUscriptAnswer.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxAPDUscriptAnswer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // groupBoxLoop
            // 
            this.groupBoxLoop.Controls.Add(this.labelLoops);
            this.groupBoxLoop.Controls.Add(this.textBoxLoops);
            this.groupBoxLoop.Controls.Add(this.buttonPlay);
            this.groupBoxLoop.Controls.Add(this.checkBoxLoopLog);
            this.groupBoxLoop.Location = new System.Drawing.Point(2, 179);
            this.groupBoxLoop.Name = "groupBoxLoop";
            this.groupBoxLoop.Size = new System.Drawing.Size(210, 75);
            this.groupBoxLoop.TabIndex = 25;
            this.groupBoxLoop.TabStop = false;
            this.groupBoxLoop.Text = "Script Loop";
            // 
            // labelLoops
            // 
            this.labelLoops.AutoSize = true;
            this.labelLoops.Location = new System.Drawing.Point(6, 23);
            this.labelLoops.Name = "labelLoops";
            this.labelLoops.Size = new System.Drawing.Size(93, 14);
            this.labelLoops.TabIndex = 21;
            this.labelLoops.Text = "Number of Loops:";
            // 
            // textBoxLoops
            // 
            this.textBoxLoops.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxLoops.Location = new System.Drawing.Point(105, 20);
            this.textBoxLoops.Name = "textBoxLoops";
            this.textBoxLoops.Size = new System.Drawing.Size(40, 20);
            this.textBoxLoops.TabIndex = 19;
            this.textBoxLoops.Text = "1";
            this.textBoxLoops.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonPlay
            // 
            this.buttonPlay.Location = new System.Drawing.Point(105, 46);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(91, 23);
            this.buttonPlay.TabIndex = 20;
            this.buttonPlay.Text = "Play Commands";
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // buttonClearAPDU
            // 
            this.buttonClearAPDU.Location = new System.Drawing.Point(134, 152);
            this.buttonClearAPDU.Name = "buttonClearAPDU";
            this.buttonClearAPDU.Size = new System.Drawing.Size(74, 23);
            this.buttonClearAPDU.TabIndex = 24;
            this.buttonClearAPDU.Text = "Clear All";
            this.buttonClearAPDU.UseVisualStyleBackColor = true;
            this.buttonClearAPDU.Click += new System.EventHandler(this.buttonClearAPDU_Click);
            // 
            // labelCommandNames
            // 
            this.labelCommandNames.AutoSize = true;
            this.labelCommandNames.Location = new System.Drawing.Point(47, 3);
            this.labelCommandNames.Name = "labelCommandNames";
            this.labelCommandNames.Size = new System.Drawing.Size(99, 14);
            this.labelCommandNames.TabIndex = 13;
            this.labelCommandNames.Text = "Commands Names:";
            // 
            // buttonSaveScript
            // 
            this.buttonSaveScript.Location = new System.Drawing.Point(134, 123);
            this.buttonSaveScript.Name = "buttonSaveScript";
            this.buttonSaveScript.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveScript.TabIndex = 11;
            this.buttonSaveScript.Text = "Save...";
            this.buttonSaveScript.UseVisualStyleBackColor = true;
            this.buttonSaveScript.Click += new System.EventHandler(this.buttonSaveScript_Click);
            // 
            // buttonAPDUhelp
            // 
            this.buttonAPDUhelp.Image = global::VelveRio.Properties.Resources.help;
            this.buttonAPDUhelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAPDUhelp.Location = new System.Drawing.Point(3, 17);
            this.buttonAPDUhelp.Name = "buttonAPDUhelp";
            this.buttonAPDUhelp.Size = new System.Drawing.Size(42, 50);
            this.buttonAPDUhelp.TabIndex = 8;
            this.buttonAPDUhelp.Text = "Help";
            this.buttonAPDUhelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAPDUhelp.UseVisualStyleBackColor = true;
            this.buttonAPDUhelp.Click += new System.EventHandler(this.buttonAPDUhelp_Click);
            // 
            // buttonTransmitScript
            // 
            this.buttonTransmitScript.Location = new System.Drawing.Point(519, 123);
            this.buttonTransmitScript.Name = "buttonTransmitScript";
            this.buttonTransmitScript.Size = new System.Drawing.Size(94, 23);
            this.buttonTransmitScript.TabIndex = 7;
            this.buttonTransmitScript.Text = "Transmit Script";
            this.buttonTransmitScript.UseVisualStyleBackColor = true;
            this.buttonTransmitScript.Click += new System.EventHandler(this.buttonTransmitScript_Click);
            // 
            // labelCommandBytes
            // 
            this.labelCommandBytes.AutoSize = true;
            this.labelCommandBytes.Location = new System.Drawing.Point(224, 3);
            this.labelCommandBytes.Name = "labelCommandBytes";
            this.labelCommandBytes.Size = new System.Drawing.Size(94, 14);
            this.labelCommandBytes.TabIndex = 3;
            this.labelCommandBytes.Text = "Commands Bytes:";
            // 
            // labelAnswers
            // 
            this.labelAnswers.AutoSize = true;
            this.labelAnswers.Location = new System.Drawing.Point(224, 147);
            this.labelAnswers.Name = "labelAnswers";
            this.labelAnswers.Size = new System.Drawing.Size(56, 14);
            this.labelAnswers.TabIndex = 4;
            this.labelAnswers.Text = "Answers:";
            // 
            // lineNumbersAPDUanswer
            // 
            this.lineNumbersAPDUanswer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lineNumbersAPDUanswer.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lineNumbersAPDUanswer.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lineNumbersAPDUanswer.FormattingEnabled = true;
            this.lineNumbersAPDUanswer.ItemHeight = 12;
            this.lineNumbersAPDUanswer.Location = new System.Drawing.Point(215, 163);
            this.lineNumbersAPDUanswer.Name = "lineNumbersAPDUanswer";
            this.lineNumbersAPDUanswer.Size = new System.Drawing.Size(100, 96);
            this.lineNumbersAPDUanswer.TabIndex = 5;
            this.lineNumbersAPDUanswer.TabStop = false;
            this.lineNumbersAPDUanswer.UseTabStops = false;
            this.lineNumbersAPDUanswer.Click += new System.EventHandler(this.lineNumbersAPDU_Click);
            this.lineNumbersAPDUanswer.SelectedIndexChanged += new System.EventHandler(this.lineNumbersAPDU_Click);
            // 
            // textBoxAPDUscriptCommand
            // 
            this.textBoxAPDUscriptCommand.AllowDrop = true;
            this.textBoxAPDUscriptCommand.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxAPDUscriptCommand.CaretPositionBeforePaste = 0;
            this.textBoxAPDUscriptCommand.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxAPDUscriptCommand.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAPDUscriptCommand.Location = new System.Drawing.Point(259, 18);
            this.textBoxAPDUscriptCommand.Multiline = true;
            this.textBoxAPDUscriptCommand.Name = "textBoxAPDUscriptCommand";
            this.textBoxAPDUscriptCommand.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAPDUscriptCommand.Size = new System.Drawing.Size(354, 102);
            this.textBoxAPDUscriptCommand.TabIndex = 1;
            this.textBoxAPDUscriptCommand.Scroll += new System.Windows.Forms.ScrollEventHandler(this.SynchronizeScrollLineNumbers);
            this.textBoxAPDUscriptCommand.Click += new System.EventHandler(this.textBox_Click);
            this.textBoxAPDUscriptCommand.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBoxAPDUscriptCommand.DragDrop += new System.Windows.Forms.DragEventHandler(this.Command_DragDrop);
            this.textBoxAPDUscriptCommand.DragEnter += new System.Windows.Forms.DragEventHandler(this.Command_DragEnter);
            this.textBoxAPDUscriptCommand.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // tabPagePCSCv2
            // 
            this.tabPagePCSCv2.Controls.Add(this.buttonSavePINstructure);
            this.tabPagePCSCv2.Controls.Add(this.buttonLoadPINstructure);
            this.tabPagePCSCv2.Controls.Add(this.labelRetun);
            this.tabPagePCSCv2.Controls.Add(this.buttonExecute);
            this.tabPagePCSCv2.Controls.Add(this.textBoxPinPadAnswer);
            this.tabPagePCSCv2.Controls.Add(this.labelFeatures);
            this.tabPagePCSCv2.Controls.Add(this.listBoxFeatures);
            this.tabPagePCSCv2.Controls.Add(this.textBoxNumberOfFeatures);
            this.tabPagePCSCv2.Controls.Add(this.labelApplicationID);
            this.tabPagePCSCv2.Controls.Add(this.textBoxAppID);
            this.tabPagePCSCv2.Controls.Add(this.groupBoxVerifyPIN);
            this.tabPagePCSCv2.Controls.Add(this.groupBoxModifyPIN);
            this.tabPagePCSCv2.Controls.Add(this.groupBoxMCTreaderDirect);
            this.tabPagePCSCv2.Controls.Add(this.labelStartRequired);
            this.tabPagePCSCv2.Controls.Add(this.labelNoStructure);
            this.tabPagePCSCv2.Controls.Add(this.groupBoxSetSPEmessage);
            this.tabPagePCSCv2.Controls.Add(this.groupBoxMCTuniversal);
            this.tabPagePCSCv2.Controls.Add(this.labelabDataESC);
            this.tabPagePCSCv2.Controls.Add(this.groupBoxWriteDisplay);
            this.tabPagePCSCv2.Controls.Add(this.groupBoxGetKey);
            this.tabPagePCSCv2.Controls.Add(this.textBoxabDataESC);
            this.tabPagePCSCv2.Location = new System.Drawing.Point(4, 22);
            this.tabPagePCSCv2.Name = "tabPagePCSCv2";
            this.tabPagePCSCv2.Size = new System.Drawing.Size(618, 266);
            this.tabPagePCSCv2.TabIndex = 4;
            this.tabPagePCSCv2.Text = "PC/SC Part 10";
            this.tabPagePCSCv2.UseVisualStyleBackColor = true;
            this.tabPagePCSCv2.Enter += new System.EventHandler(this.tabPage_Enter);
            // 
            // buttonSavePINstructure
            // 
            this.buttonSavePINstructure.Location = new System.Drawing.Point(143, 190);
            this.buttonSavePINstructure.Name = "buttonSavePINstructure";
            this.buttonSavePINstructure.Size = new System.Drawing.Size(97, 23);
            this.buttonSavePINstructure.TabIndex = 34;
            this.buttonSavePINstructure.Text = "Save structure...";
            this.buttonSavePINstructure.UseVisualStyleBackColor = true;
            this.buttonSavePINstructure.Visible = false;
            this.buttonSavePINstructure.Click += new System.EventHandler(this.buttonSavePINstructure_Click);
            // 
            // buttonLoadPINstructure
            // 
            this.buttonLoadPINstructure.Location = new System.Drawing.Point(143, 161);
            this.buttonLoadPINstructure.Name = "buttonLoadPINstructure";
            this.buttonLoadPINstructure.Size = new System.Drawing.Size(97, 23);
            this.buttonLoadPINstructure.TabIndex = 33;
            this.buttonLoadPINstructure.Text = "Load structure...";
            this.buttonLoadPINstructure.UseVisualStyleBackColor = true;
            this.buttonLoadPINstructure.Visible = false;
            this.buttonLoadPINstructure.Click += new System.EventHandler(this.buttonLoadPINstructure_Click);
            // 
            // labelRetun
            // 
            this.labelRetun.AutoSize = true;
            this.labelRetun.Location = new System.Drawing.Point(246, 162);
            this.labelRetun.Name = "labelRetun";
            this.labelRetun.Size = new System.Drawing.Size(42, 14);
            this.labelRetun.TabIndex = 13;
            this.labelRetun.Text = "Return:";
            // 
            // buttonExecute
            // 
            this.buttonExecute.Location = new System.Drawing.Point(8, 161);
            this.buttonExecute.Name = "buttonExecute";
            this.buttonExecute.Size = new System.Drawing.Size(103, 23);
            this.buttonExecute.TabIndex = 6;
            this.buttonExecute.Text = "Execute Feature";
            this.buttonExecute.UseVisualStyleBackColor = true;
            this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
            // 
            // textBoxPinPadAnswer
            // 
            this.textBoxPinPadAnswer.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxPinPadAnswer.Location = new System.Drawing.Point(249, 177);
            this.textBoxPinPadAnswer.Multiline = true;
            this.textBoxPinPadAnswer.Name = "textBoxPinPadAnswer";
            this.textBoxPinPadAnswer.ReadOnly = true;
            this.textBoxPinPadAnswer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPinPadAnswer.Size = new System.Drawing.Size(370, 85);
            this.textBoxPinPadAnswer.TabIndex = 4;
            // 
            // labelFeatures
            // 
            this.labelFeatures.AutoSize = true;
            this.labelFeatures.Location = new System.Drawing.Point(5, 41);
            this.labelFeatures.Name = "labelFeatures";
            this.labelFeatures.Size = new System.Drawing.Size(53, 14);
            this.labelFeatures.TabIndex = 3;
            this.labelFeatures.Text = "Features:";
            // 
            // listBoxFeatures
            // 
            this.listBoxFeatures.BackColor = System.Drawing.Color.NavajoWhite;
            this.listBoxFeatures.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxFeatures.FormattingEnabled = true;
            this.listBoxFeatures.ItemHeight = 12;
            this.listBoxFeatures.Location = new System.Drawing.Point(8, 55);
            this.listBoxFeatures.Name = "listBoxFeatures";
            this.listBoxFeatures.Size = new System.Drawing.Size(235, 100);
            this.listBoxFeatures.TabIndex = 2;
            this.listBoxFeatures.SelectedIndexChanged += new System.EventHandler(this.listBoxFeatures_SelectedIndexChanged);
            // 
            // textBoxNumberOfFeatures
            // 
            this.textBoxNumberOfFeatures.BackColor = System.Drawing.Color.NavajoWhite;
            this.textBoxNumberOfFeatures.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNumberOfFeatures.Location = new System.Drawing.Point(8, 13);
            this.textBoxNumberOfFeatures.Name = "textBoxNumberOfFeatures";
            this.textBoxNumberOfFeatures.ReadOnly = true;
            this.textBoxNumberOfFeatures.Size = new System.Drawing.Size(235, 20);
            this.textBoxNumberOfFeatures.TabIndex = 1;
            // 
            // groupBoxVerifyPIN
            // 
            this.groupBoxVerifyPIN.AllowDrop = true;
            this.groupBoxVerifyPIN.Controls.Add(this.textBoxabData);
            this.groupBoxVerifyPIN.Controls.Add(this.textBoxwLangId);
            this.groupBoxVerifyPIN.Controls.Add(this.textBoxbNumberMessage);
            this.groupBoxVerifyPIN.Controls.Add(this.textBoxbEntryValidationCondition);
            this.groupBoxVerifyPIN.Controls.Add(this.textBoxwPINMaxExtraDigit);
            this.groupBoxVerifyPIN.Controls.Add(this.textBoxbmPINLengthFormat);
            this.groupBoxVerifyPIN.Controls.Add(this.textBoxbmPINBlockString);
            this.groupBoxVerifyPIN.Controls.Add(this.textBoxbmFormatString);
            this.groupBoxVerifyPIN.Controls.Add(this.textBoxbTimeOut2);
            this.groupBoxVerifyPIN.Controls.Add(this.textBoxbTimeOut);
            this.groupBoxVerifyPIN.Controls.Add(this.labelabData);
            this.groupBoxVerifyPIN.Controls.Add(this.labelwLangId);
            this.groupBoxVerifyPIN.Controls.Add(this.labelbNumberMessage);
            this.groupBoxVerifyPIN.Controls.Add(this.labelbEntryValidationCondition);
            this.groupBoxVerifyPIN.Controls.Add(this.labelwPINMaxExtraDigit);
            this.groupBoxVerifyPIN.Controls.Add(this.labelbmPINLengthFormat);
            this.groupBoxVerifyPIN.Controls.Add(this.labelbmPINBlockString);
            this.groupBoxVerifyPIN.Controls.Add(this.labelbmFormatString);
            this.groupBoxVerifyPIN.Controls.Add(this.labelbTimeOut2);
            this.groupBoxVerifyPIN.Controls.Add(this.labelbTimeOut);
            this.groupBoxVerifyPIN.Location = new System.Drawing.Point(249, 6);
            this.groupBoxVerifyPIN.Name = "groupBoxVerifyPIN";
            this.groupBoxVerifyPIN.Size = new System.Drawing.Size(370, 155);
            this.groupBoxVerifyPIN.TabIndex = 5;
            this.groupBoxVerifyPIN.TabStop = false;
            this.groupBoxVerifyPIN.Text = "Verify PIN";
            this.groupBoxVerifyPIN.Visible = false;
            this.groupBoxVerifyPIN.DragDrop += new System.Windows.Forms.DragEventHandler(this.Command_DragDrop);
            this.groupBoxVerifyPIN.DragEnter += new System.Windows.Forms.DragEventHandler(this.Command_DragEnter);
            // 
            // labelabData
            // 
            this.labelabData.AutoSize = true;
            this.labelabData.Location = new System.Drawing.Point(163, 69);
            this.labelabData.Name = "labelabData";
            this.labelabData.Size = new System.Drawing.Size(44, 14);
            this.labelabData.TabIndex = 9;
            this.labelabData.Text = "abData:";
            // 
            // labelwLangId
            // 
            this.labelwLangId.AutoSize = true;
            this.labelwLangId.Location = new System.Drawing.Point(163, 50);
            this.labelwLangId.Name = "labelwLangId";
            this.labelwLangId.Size = new System.Drawing.Size(49, 14);
            this.labelwLangId.TabIndex = 8;
            this.labelwLangId.Text = "wLangId";
            // 
            // labelbNumberMessage
            // 
            this.labelbNumberMessage.AutoSize = true;
            this.labelbNumberMessage.Location = new System.Drawing.Point(163, 31);
            this.labelbNumberMessage.Name = "labelbNumberMessage";
            this.labelbNumberMessage.Size = new System.Drawing.Size(94, 14);
            this.labelbNumberMessage.TabIndex = 7;
            this.labelbNumberMessage.Text = "bNumberMessage";
            // 
            // labelbEntryValidationCondition
            // 
            this.labelbEntryValidationCondition.AutoSize = true;
            this.labelbEntryValidationCondition.Location = new System.Drawing.Point(163, 12);
            this.labelbEntryValidationCondition.Name = "labelbEntryValidationCondition";
            this.labelbEntryValidationCondition.Size = new System.Drawing.Size(128, 14);
            this.labelbEntryValidationCondition.TabIndex = 6;
            this.labelbEntryValidationCondition.Text = "bEntryValidationCondition";
            // 
            // labelwPINMaxExtraDigit
            // 
            this.labelwPINMaxExtraDigit.AutoSize = true;
            this.labelwPINMaxExtraDigit.Location = new System.Drawing.Point(6, 105);
            this.labelwPINMaxExtraDigit.Name = "labelwPINMaxExtraDigit";
            this.labelwPINMaxExtraDigit.Size = new System.Drawing.Size(97, 14);
            this.labelwPINMaxExtraDigit.TabIndex = 5;
            this.labelwPINMaxExtraDigit.Text = "wPINMaxExtraDigit";
            // 
            // labelbmPINLengthFormat
            // 
            this.labelbmPINLengthFormat.AutoSize = true;
            this.labelbmPINLengthFormat.Location = new System.Drawing.Point(6, 88);
            this.labelbmPINLengthFormat.Name = "labelbmPINLengthFormat";
            this.labelbmPINLengthFormat.Size = new System.Drawing.Size(102, 14);
            this.labelbmPINLengthFormat.TabIndex = 4;
            this.labelbmPINLengthFormat.Text = "bmPINLengthFormat";
            // 
            // labelbmPINBlockString
            // 
            this.labelbmPINBlockString.AutoSize = true;
            this.labelbmPINBlockString.Location = new System.Drawing.Point(6, 69);
            this.labelbmPINBlockString.Name = "labelbmPINBlockString";
            this.labelbmPINBlockString.Size = new System.Drawing.Size(90, 14);
            this.labelbmPINBlockString.TabIndex = 3;
            this.labelbmPINBlockString.Text = "bmPINBlockString";
            // 
            // labelbmFormatString
            // 
            this.labelbmFormatString.AutoSize = true;
            this.labelbmFormatString.Location = new System.Drawing.Point(6, 50);
            this.labelbmFormatString.Name = "labelbmFormatString";
            this.labelbmFormatString.Size = new System.Drawing.Size(82, 14);
            this.labelbmFormatString.TabIndex = 2;
            this.labelbmFormatString.Text = "bmFormatString";
            // 
            // labelbTimeOut2
            // 
            this.labelbTimeOut2.AutoSize = true;
            this.labelbTimeOut2.Location = new System.Drawing.Point(6, 31);
            this.labelbTimeOut2.Name = "labelbTimeOut2";
            this.labelbTimeOut2.Size = new System.Drawing.Size(58, 14);
            this.labelbTimeOut2.TabIndex = 1;
            this.labelbTimeOut2.Text = "bTimeOut2";
            // 
            // labelbTimeOut
            // 
            this.labelbTimeOut.AutoSize = true;
            this.labelbTimeOut.Location = new System.Drawing.Point(6, 12);
            this.labelbTimeOut.Name = "labelbTimeOut";
            this.labelbTimeOut.Size = new System.Drawing.Size(52, 14);
            this.labelbTimeOut.TabIndex = 0;
            this.labelbTimeOut.Text = "bTimeOut";
            // 
            // groupBoxModifyPIN
            // 
            this.groupBoxModifyPIN.AllowDrop = true;
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbMsgIndex1);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbMsgIndex3);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbMsgIndex2);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbInsertionOffsetNew);
            this.groupBoxModifyPIN.Controls.Add(this.labelbMesgIndex);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbConfirmPIN);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxabDataModify);
            this.groupBoxModifyPIN.Controls.Add(this.labelInsertionOffsetNew);
            this.groupBoxModifyPIN.Controls.Add(this.labelbConfirmPIN);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbInsertionOffsetOld);
            this.groupBoxModifyPIN.Controls.Add(this.labelInsertionOffsetOld);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxwLangIdModify);
            this.groupBoxModifyPIN.Controls.Add(this.labelData);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbNumberMessageModify);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbEntryValidationConditionModify);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxwPINMaxExtraDigitModify);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbmPINLengthFormatModify);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbmPINBlockStringModify);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbmFormatStringModify);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbTimeOut2Modify);
            this.groupBoxModifyPIN.Controls.Add(this.textBoxbTimeOutModify);
            this.groupBoxModifyPIN.Controls.Add(this.labelLangId);
            this.groupBoxModifyPIN.Controls.Add(this.labelNumberMessage);
            this.groupBoxModifyPIN.Controls.Add(this.labelEntryValidationCondition);
            this.groupBoxModifyPIN.Controls.Add(this.labelPINMaxExtraDigit);
            this.groupBoxModifyPIN.Controls.Add(this.labelPINLengthFormat);
            this.groupBoxModifyPIN.Controls.Add(this.labelPINBlockString);
            this.groupBoxModifyPIN.Controls.Add(this.labelFormatString);
            this.groupBoxModifyPIN.Controls.Add(this.labelTimeOut2);
            this.groupBoxModifyPIN.Controls.Add(this.labelTimeOut);
            this.groupBoxModifyPIN.Location = new System.Drawing.Point(249, 6);
            this.groupBoxModifyPIN.Name = "groupBoxModifyPIN";
            this.groupBoxModifyPIN.Size = new System.Drawing.Size(370, 155);
            this.groupBoxModifyPIN.TabIndex = 7;
            this.groupBoxModifyPIN.TabStop = false;
            this.groupBoxModifyPIN.Text = "Modify PIN";
            this.groupBoxModifyPIN.Visible = false;
            this.groupBoxModifyPIN.DragDrop += new System.Windows.Forms.DragEventHandler(this.Command_DragDrop);
            this.groupBoxModifyPIN.DragEnter += new System.Windows.Forms.DragEventHandler(this.Command_DragEnter);
            // 
            // labelbMesgIndex
            // 
            this.labelbMesgIndex.AutoSize = true;
            this.labelbMesgIndex.Location = new System.Drawing.Point(166, 97);
            this.labelbMesgIndex.Name = "labelbMesgIndex";
            this.labelbMesgIndex.Size = new System.Drawing.Size(59, 14);
            this.labelbMesgIndex.TabIndex = 30;
            this.labelbMesgIndex.Text = "bMsgIndex";
            // 
            // labelInsertionOffsetNew
            // 
            this.labelInsertionOffsetNew.AutoSize = true;
            this.labelInsertionOffsetNew.Location = new System.Drawing.Point(6, 114);
            this.labelInsertionOffsetNew.Name = "labelInsertionOffsetNew";
            this.labelInsertionOffsetNew.Size = new System.Drawing.Size(108, 14);
            this.labelInsertionOffsetNew.TabIndex = 26;
            this.labelInsertionOffsetNew.Text = "bInsertionOffsetNew";
            // 
            // labelbConfirmPIN
            // 
            this.labelbConfirmPIN.AutoSize = true;
            this.labelbConfirmPIN.Location = new System.Drawing.Point(166, 29);
            this.labelbConfirmPIN.Name = "labelbConfirmPIN";
            this.labelbConfirmPIN.Size = new System.Drawing.Size(65, 14);
            this.labelbConfirmPIN.TabIndex = 30;
            this.labelbConfirmPIN.Text = "bConfirmPIN";
            // 
            // labelInsertionOffsetOld
            // 
            this.labelInsertionOffsetOld.AutoSize = true;
            this.labelInsertionOffsetOld.Location = new System.Drawing.Point(6, 97);
            this.labelInsertionOffsetOld.Name = "labelInsertionOffsetOld";
            this.labelInsertionOffsetOld.Size = new System.Drawing.Size(101, 14);
            this.labelInsertionOffsetOld.TabIndex = 5;
            this.labelInsertionOffsetOld.Text = "bInsertionOffsetOld";
            // 
            // labelData
            // 
            this.labelData.AutoSize = true;
            this.labelData.Location = new System.Drawing.Point(166, 112);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(44, 14);
            this.labelData.TabIndex = 9;
            this.labelData.Text = "abData:";
            // 
            // labelLangId
            // 
            this.labelLangId.AutoSize = true;
            this.labelLangId.Location = new System.Drawing.Point(166, 80);
            this.labelLangId.Name = "labelLangId";
            this.labelLangId.Size = new System.Drawing.Size(49, 14);
            this.labelLangId.TabIndex = 8;
            this.labelLangId.Text = "wLangId";
            // 
            // labelNumberMessage
            // 
            this.labelNumberMessage.AutoSize = true;
            this.labelNumberMessage.Location = new System.Drawing.Point(166, 63);
            this.labelNumberMessage.Name = "labelNumberMessage";
            this.labelNumberMessage.Size = new System.Drawing.Size(94, 14);
            this.labelNumberMessage.TabIndex = 7;
            this.labelNumberMessage.Text = "bNumberMessage";
            // 
            // labelEntryValidationCondition
            // 
            this.labelEntryValidationCondition.AutoSize = true;
            this.labelEntryValidationCondition.Location = new System.Drawing.Point(166, 46);
            this.labelEntryValidationCondition.Name = "labelEntryValidationCondition";
            this.labelEntryValidationCondition.Size = new System.Drawing.Size(128, 14);
            this.labelEntryValidationCondition.TabIndex = 6;
            this.labelEntryValidationCondition.Text = "bEntryValidationCondition";
            // 
            // labelPINMaxExtraDigit
            // 
            this.labelPINMaxExtraDigit.AutoSize = true;
            this.labelPINMaxExtraDigit.Location = new System.Drawing.Point(166, 12);
            this.labelPINMaxExtraDigit.Name = "labelPINMaxExtraDigit";
            this.labelPINMaxExtraDigit.Size = new System.Drawing.Size(97, 14);
            this.labelPINMaxExtraDigit.TabIndex = 5;
            this.labelPINMaxExtraDigit.Text = "wPINMaxExtraDigit";
            // 
            // labelPINLengthFormat
            // 
            this.labelPINLengthFormat.AutoSize = true;
            this.labelPINLengthFormat.Location = new System.Drawing.Point(6, 80);
            this.labelPINLengthFormat.Name = "labelPINLengthFormat";
            this.labelPINLengthFormat.Size = new System.Drawing.Size(102, 14);
            this.labelPINLengthFormat.TabIndex = 4;
            this.labelPINLengthFormat.Text = "bmPINLengthFormat";
            // 
            // labelPINBlockString
            // 
            this.labelPINBlockString.AutoSize = true;
            this.labelPINBlockString.Location = new System.Drawing.Point(6, 63);
            this.labelPINBlockString.Name = "labelPINBlockString";
            this.labelPINBlockString.Size = new System.Drawing.Size(90, 14);
            this.labelPINBlockString.TabIndex = 3;
            this.labelPINBlockString.Text = "bmPINBlockString";
            // 
            // labelFormatString
            // 
            this.labelFormatString.AutoSize = true;
            this.labelFormatString.Location = new System.Drawing.Point(6, 46);
            this.labelFormatString.Name = "labelFormatString";
            this.labelFormatString.Size = new System.Drawing.Size(82, 14);
            this.labelFormatString.TabIndex = 2;
            this.labelFormatString.Text = "bmFormatString";
            // 
            // labelTimeOut2
            // 
            this.labelTimeOut2.AutoSize = true;
            this.labelTimeOut2.Location = new System.Drawing.Point(6, 29);
            this.labelTimeOut2.Name = "labelTimeOut2";
            this.labelTimeOut2.Size = new System.Drawing.Size(58, 14);
            this.labelTimeOut2.TabIndex = 1;
            this.labelTimeOut2.Text = "bTimeOut2";
            // 
            // labelTimeOut
            // 
            this.labelTimeOut.AutoSize = true;
            this.labelTimeOut.Location = new System.Drawing.Point(6, 12);
            this.labelTimeOut.Name = "labelTimeOut";
            this.labelTimeOut.Size = new System.Drawing.Size(52, 14);
            this.labelTimeOut.TabIndex = 0;
            this.labelTimeOut.Text = "bTimeOut";
            // 
            // groupBoxMCTreaderDirect
            // 
            this.groupBoxMCTreaderDirect.Controls.Add(this.textBoxMCTreaderDirect);
            this.groupBoxMCTreaderDirect.Controls.Add(this.labelMCTreaderDirect);
            this.groupBoxMCTreaderDirect.Location = new System.Drawing.Point(249, 8);
            this.groupBoxMCTreaderDirect.Name = "groupBoxMCTreaderDirect";
            this.groupBoxMCTreaderDirect.Size = new System.Drawing.Size(370, 100);
            this.groupBoxMCTreaderDirect.TabIndex = 29;
            this.groupBoxMCTreaderDirect.TabStop = false;
            this.groupBoxMCTreaderDirect.Text = "MCT Reader Direct";
            this.groupBoxMCTreaderDirect.Visible = false;
            // 
            // labelMCTreaderDirect
            // 
            this.labelMCTreaderDirect.AutoSize = true;
            this.labelMCTreaderDirect.Location = new System.Drawing.Point(49, 29);
            this.labelMCTreaderDirect.Name = "labelMCTreaderDirect";
            this.labelMCTreaderDirect.Size = new System.Drawing.Size(54, 14);
            this.labelMCTreaderDirect.TabIndex = 0;
            this.labelMCTreaderDirect.Text = "Command";
            // 
            // labelStartRequired
            // 
            this.labelStartRequired.AutoSize = true;
            this.labelStartRequired.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStartRequired.Location = new System.Drawing.Point(280, 60);
            this.labelStartRequired.Name = "labelStartRequired";
            this.labelStartRequired.Size = new System.Drawing.Size(314, 48);
            this.labelStartRequired.TabIndex = 10;
            this.labelStartRequired.Text = "This feature can be executed after\nthe actions of FEATURE_VERIFY_PIN_START\nor F" +
    "EATURE_MODIFY_PIN_START were initiated.";
            this.labelStartRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStartRequired.Visible = false;
            // 
            // labelNoStructure
            // 
            this.labelNoStructure.AutoSize = true;
            this.labelNoStructure.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNoStructure.Location = new System.Drawing.Point(270, 73);
            this.labelNoStructure.Name = "labelNoStructure";
            this.labelNoStructure.Size = new System.Drawing.Size(338, 16);
            this.labelNoStructure.TabIndex = 8;
            this.labelNoStructure.Text = "No data structure is required to execute this feature.";
            this.labelNoStructure.Visible = false;
            // 
            // groupBoxSetSPEmessage
            // 
            this.groupBoxSetSPEmessage.Controls.Add(this.textBoxbMessage);
            this.groupBoxSetSPEmessage.Controls.Add(this.labelbMessage);
            this.groupBoxSetSPEmessage.Controls.Add(this.textBoxwLangIdSPE);
            this.groupBoxSetSPEmessage.Controls.Add(this.labelwLangIdSPE);
            this.groupBoxSetSPEmessage.Controls.Add(this.textBoxbMessageIndex);
            this.groupBoxSetSPEmessage.Controls.Add(this.labelbMessageIndex);
            this.groupBoxSetSPEmessage.Controls.Add(this.textBoxbApplicationId);
            this.groupBoxSetSPEmessage.Controls.Add(this.labelbApplicationId);
            this.groupBoxSetSPEmessage.Location = new System.Drawing.Point(249, 7);
            this.groupBoxSetSPEmessage.Name = "groupBoxSetSPEmessage";
            this.groupBoxSetSPEmessage.Size = new System.Drawing.Size(370, 140);
            this.groupBoxSetSPEmessage.TabIndex = 12;
            this.groupBoxSetSPEmessage.TabStop = false;
            this.groupBoxSetSPEmessage.Text = "Set SPE Message";
            this.groupBoxSetSPEmessage.Visible = false;
            // 
            // labelbMessage
            // 
            this.labelbMessage.AutoSize = true;
            this.labelbMessage.Location = new System.Drawing.Point(10, 94);
            this.labelbMessage.Name = "labelbMessage";
            this.labelbMessage.Size = new System.Drawing.Size(57, 14);
            this.labelbMessage.TabIndex = 6;
            this.labelbMessage.Text = "bMessage";
            // 
            // labelwLangIdSPE
            // 
            this.labelwLangIdSPE.AutoSize = true;
            this.labelwLangIdSPE.Location = new System.Drawing.Point(10, 66);
            this.labelwLangIdSPE.Name = "labelwLangIdSPE";
            this.labelwLangIdSPE.Size = new System.Drawing.Size(49, 14);
            this.labelwLangIdSPE.TabIndex = 4;
            this.labelwLangIdSPE.Text = "wLangId";
            // 
            // labelbMessageIndex
            // 
            this.labelbMessageIndex.AutoSize = true;
            this.labelbMessageIndex.Location = new System.Drawing.Point(10, 40);
            this.labelbMessageIndex.Name = "labelbMessageIndex";
            this.labelbMessageIndex.Size = new System.Drawing.Size(83, 14);
            this.labelbMessageIndex.TabIndex = 2;
            this.labelbMessageIndex.Text = "bMessageIndex";
            // 
            // labelbApplicationId
            // 
            this.labelbApplicationId.AutoSize = true;
            this.labelbApplicationId.Location = new System.Drawing.Point(10, 14);
            this.labelbApplicationId.Name = "labelbApplicationId";
            this.labelbApplicationId.Size = new System.Drawing.Size(74, 14);
            this.labelbApplicationId.TabIndex = 0;
            this.labelbApplicationId.Text = "bApplicationId";
            // 
            // groupBoxMCTuniversal
            // 
            this.groupBoxMCTuniversal.Controls.Add(this.textBoxBuffer);
            this.groupBoxMCTuniversal.Controls.Add(this.labelBuffer);
            this.groupBoxMCTuniversal.Controls.Add(this.textBoxDAD);
            this.groupBoxMCTuniversal.Controls.Add(this.textBoxSAD);
            this.groupBoxMCTuniversal.Controls.Add(this.labelDAD);
            this.groupBoxMCTuniversal.Controls.Add(this.labelSAD);
            this.groupBoxMCTuniversal.Location = new System.Drawing.Point(249, 15);
            this.groupBoxMCTuniversal.Name = "groupBoxMCTuniversal";
            this.groupBoxMCTuniversal.Size = new System.Drawing.Size(370, 126);
            this.groupBoxMCTuniversal.TabIndex = 11;
            this.groupBoxMCTuniversal.TabStop = false;
            this.groupBoxMCTuniversal.Text = "MCT Universal";
            this.groupBoxMCTuniversal.Visible = false;
            // 
            // labelBuffer
            // 
            this.labelBuffer.AutoSize = true;
            this.labelBuffer.Location = new System.Drawing.Point(21, 75);
            this.labelBuffer.Name = "labelBuffer";
            this.labelBuffer.Size = new System.Drawing.Size(38, 14);
            this.labelBuffer.TabIndex = 38;
            this.labelBuffer.Text = "Buffer";
            // 
            // labelDAD
            // 
            this.labelDAD.AutoSize = true;
            this.labelDAD.Location = new System.Drawing.Point(20, 41);
            this.labelDAD.Name = "labelDAD";
            this.labelDAD.Size = new System.Drawing.Size(29, 14);
            this.labelDAD.TabIndex = 32;
            this.labelDAD.Text = "DAD";
            // 
            // labelSAD
            // 
            this.labelSAD.AutoSize = true;
            this.labelSAD.Location = new System.Drawing.Point(20, 24);
            this.labelSAD.Name = "labelSAD";
            this.labelSAD.Size = new System.Drawing.Size(29, 14);
            this.labelSAD.TabIndex = 31;
            this.labelSAD.Text = "SAD";
            // 
            // labelabDataESC
            // 
            this.labelabDataESC.AutoSize = true;
            this.labelabDataESC.Location = new System.Drawing.Point(300, 58);
            this.labelabDataESC.Name = "labelabDataESC";
            this.labelabDataESC.Size = new System.Drawing.Size(41, 14);
            this.labelabDataESC.TabIndex = 32;
            this.labelabDataESC.Text = "abData";
            this.labelabDataESC.Visible = false;
            // 
            // labelApplicationID
            // 
            this.labelApplicationID.AutoSize = true;
            this.labelApplicationID.Location = new System.Drawing.Point(255, 140);
            this.labelApplicationID.Name = "labelApplicationID";
            this.labelApplicationID.Size = new System.Drawing.Size(74, 14);
            this.labelApplicationID.TabIndex = 28;
            this.labelApplicationID.Text = "bApplicationId";
            this.labelApplicationID.Visible = false;
            // 
            // groupBoxWriteDisplay
            // 
            this.groupBoxWriteDisplay.Controls.Add(this.labelWarningWrite);
            this.groupBoxWriteDisplay.Controls.Add(this.textBoxbString);
            this.groupBoxWriteDisplay.Controls.Add(this.labelbString);
            this.groupBoxWriteDisplay.Controls.Add(this.textBoxbPosYwrite);
            this.groupBoxWriteDisplay.Controls.Add(this.labelposYwrite);
            this.groupBoxWriteDisplay.Controls.Add(this.textBoxbPosXwrite);
            this.groupBoxWriteDisplay.Controls.Add(this.textBoxwLangIdWrite);
            this.groupBoxWriteDisplay.Controls.Add(this.textBoxwDisplayTime);
            this.groupBoxWriteDisplay.Controls.Add(this.labelposXwrite);
            this.groupBoxWriteDisplay.Controls.Add(this.labelLangIDwrite);
            this.groupBoxWriteDisplay.Controls.Add(this.labelwDisplayTime);
            this.groupBoxWriteDisplay.Location = new System.Drawing.Point(247, 7);
            this.groupBoxWriteDisplay.Name = "groupBoxWriteDisplay";
            this.groupBoxWriteDisplay.Size = new System.Drawing.Size(372, 155);
            this.groupBoxWriteDisplay.TabIndex = 30;
            this.groupBoxWriteDisplay.TabStop = false;
            this.groupBoxWriteDisplay.Text = "Write Display";
            this.groupBoxWriteDisplay.Visible = false;
            // 
            // labelWarningWrite
            // 
            this.labelWarningWrite.AutoSize = true;
            this.labelWarningWrite.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWarningWrite.Location = new System.Drawing.Point(33, 105);
            this.labelWarningWrite.Name = "labelWarningWrite";
            this.labelWarningWrite.Size = new System.Drawing.Size(315, 48);
            this.labelWarningWrite.TabIndex = 41;
            this.labelWarningWrite.Text = resources.GetString("labelWarningWrite.Text");
            this.labelWarningWrite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelbString
            // 
            this.labelbString.AutoSize = true;
            this.labelbString.Location = new System.Drawing.Point(20, 65);
            this.labelbString.Name = "labelbString";
            this.labelbString.Size = new System.Drawing.Size(41, 14);
            this.labelbString.TabIndex = 39;
            this.labelbString.Text = "bString";
            // 
            // labelposYwrite
            // 
            this.labelposYwrite.AutoSize = true;
            this.labelposYwrite.Location = new System.Drawing.Point(219, 31);
            this.labelposYwrite.Name = "labelposYwrite";
            this.labelposYwrite.Size = new System.Drawing.Size(39, 14);
            this.labelposYwrite.TabIndex = 38;
            this.labelposYwrite.Text = "bPosY";
            // 
            // labelposXwrite
            // 
            this.labelposXwrite.AutoSize = true;
            this.labelposXwrite.Location = new System.Drawing.Point(219, 15);
            this.labelposXwrite.Name = "labelposXwrite";
            this.labelposXwrite.Size = new System.Drawing.Size(38, 14);
            this.labelposXwrite.TabIndex = 33;
            this.labelposXwrite.Text = "bPosX";
            // 
            // labelLangIDwrite
            // 
            this.labelLangIDwrite.AutoSize = true;
            this.labelLangIDwrite.Location = new System.Drawing.Point(20, 32);
            this.labelLangIDwrite.Name = "labelLangIDwrite";
            this.labelLangIDwrite.Size = new System.Drawing.Size(49, 14);
            this.labelLangIDwrite.TabIndex = 32;
            this.labelLangIDwrite.Text = "wLangId";
            // 
            // labelwDisplayTime
            // 
            this.labelwDisplayTime.AutoSize = true;
            this.labelwDisplayTime.Location = new System.Drawing.Point(20, 15);
            this.labelwDisplayTime.Name = "labelwDisplayTime";
            this.labelwDisplayTime.Size = new System.Drawing.Size(74, 14);
            this.labelwDisplayTime.TabIndex = 31;
            this.labelwDisplayTime.Text = "wDisplayTime";
            // 
            // groupBoxGetKey
            // 
            this.groupBoxGetKey.Controls.Add(this.textBoxbPosY);
            this.groupBoxGetKey.Controls.Add(this.labelbPosY);
            this.groupBoxGetKey.Controls.Add(this.textBoxbPosX);
            this.groupBoxGetKey.Controls.Add(this.textBoxbMode);
            this.groupBoxGetKey.Controls.Add(this.textBoxwWaitTime);
            this.groupBoxGetKey.Controls.Add(this.labelbPosX);
            this.groupBoxGetKey.Controls.Add(this.labelbMode);
            this.groupBoxGetKey.Controls.Add(this.labelwWaitTime);
            this.groupBoxGetKey.Location = new System.Drawing.Point(249, 14);
            this.groupBoxGetKey.Name = "groupBoxGetKey";
            this.groupBoxGetKey.Size = new System.Drawing.Size(370, 126);
            this.groupBoxGetKey.TabIndex = 9;
            this.groupBoxGetKey.TabStop = false;
            this.groupBoxGetKey.Text = "Get Key";
            this.groupBoxGetKey.Visible = false;
            // 
            // labelbPosY
            // 
            this.labelbPosY.AutoSize = true;
            this.labelbPosY.Location = new System.Drawing.Point(219, 63);
            this.labelbPosY.Name = "labelbPosY";
            this.labelbPosY.Size = new System.Drawing.Size(39, 14);
            this.labelbPosY.TabIndex = 38;
            this.labelbPosY.Text = "bPosY";
            // 
            // labelbPosX
            // 
            this.labelbPosX.AutoSize = true;
            this.labelbPosX.Location = new System.Drawing.Point(219, 47);
            this.labelbPosX.Name = "labelbPosX";
            this.labelbPosX.Size = new System.Drawing.Size(38, 14);
            this.labelbPosX.TabIndex = 33;
            this.labelbPosX.Text = "bPosX";
            // 
            // labelbMode
            // 
            this.labelbMode.AutoSize = true;
            this.labelbMode.Location = new System.Drawing.Point(20, 64);
            this.labelbMode.Name = "labelbMode";
            this.labelbMode.Size = new System.Drawing.Size(39, 14);
            this.labelbMode.TabIndex = 32;
            this.labelbMode.Text = "bMode";
            // 
            // labelwWaitTime
            // 
            this.labelwWaitTime.AutoSize = true;
            this.labelwWaitTime.Location = new System.Drawing.Point(20, 47);
            this.labelwWaitTime.Name = "labelwWaitTime";
            this.labelwWaitTime.Size = new System.Drawing.Size(60, 14);
            this.labelwWaitTime.TabIndex = 31;
            this.labelwWaitTime.Text = "wWaitTime";
            // 
            // pictureBoxBottomRightSparks
            // 
            this.pictureBoxBottomRightSparks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxBottomRightSparks.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBottomRightSparks.Image")));
            this.pictureBoxBottomRightSparks.Location = new System.Drawing.Point(-220, 448);
            this.pictureBoxBottomRightSparks.Name = "pictureBoxBottomRightSparks";
            this.pictureBoxBottomRightSparks.Size = new System.Drawing.Size(852, 150);
            this.pictureBoxBottomRightSparks.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBottomRightSparks.TabIndex = 8;
            this.pictureBoxBottomRightSparks.TabStop = false;
            // 
            // buttonShowReadersList
            // 
            this.buttonShowReadersList.AutoSize = true;
            this.buttonShowReadersList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowReadersList.Image = global::VelveRio.Properties.Resources.arrow_left;
            this.buttonShowReadersList.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonShowReadersList.Location = new System.Drawing.Point(41, 2);
            this.buttonShowReadersList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonShowReadersList.Name = "buttonShowReadersList";
            this.buttonShowReadersList.Size = new System.Drawing.Size(106, 24);
            this.buttonShowReadersList.TabIndex = 0;
            this.buttonShowReadersList.Text = "Show Readers";
            this.buttonShowReadersList.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonShowReadersList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonShowReadersList.UseVisualStyleBackColor = true;
            this.buttonShowReadersList.Visible = false;
            this.buttonShowReadersList.Click += new System.EventHandler(this.buttonLeftPanel_Click);
            // 
            // pictureSparkRight
            // 
            this.pictureSparkRight.BackColor = System.Drawing.Color.Transparent;
            this.pictureSparkRight.Image = ((System.Drawing.Image)(resources.GetObject("pictureSparkRight.Image")));
            this.pictureSparkRight.Location = new System.Drawing.Point(0, 0);
            this.pictureSparkRight.Name = "pictureSparkRight";
            this.pictureSparkRight.Size = new System.Drawing.Size(54, 87);
            this.pictureSparkRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureSparkRight.TabIndex = 7;
            this.pictureSparkRight.TabStop = false;
            this.pictureSparkRight.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(880, 598);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MainForm";
            this.Text = "PC/SC Bridge v1.0";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.contextMenuStripReadersList.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeftBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSparkLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottomLeftSparks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBar)).EndInit();
            this.tabControlPages.ResumeLayout(false);
            this.tabPageConnection.ResumeLayout(false);
            this.tabPageConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReaderStatus)).EndInit();
            this.groupBoxProtocol.ResumeLayout(false);
            this.groupBoxProtocol.PerformLayout();
            this.groupBoxConnectionMethod.ResumeLayout(false);
            this.groupBoxConnectionMethod.PerformLayout();
            this.tabPageAttributes.ResumeLayout(false);
            this.tabPageAttributes.PerformLayout();
            this.tabPageATR.ResumeLayout(false);
            this.tabPageATR.PerformLayout();
            this.groupBoxReconnect.ResumeLayout(false);
            this.groupBoxReconnect.PerformLayout();
            this.tabPageAPDUscript.ResumeLayout(false);
            this.tabPageAPDUscript.PerformLayout();
            this.groupBoxLoop.ResumeLayout(false);
            this.groupBoxLoop.PerformLayout();
            this.tabPagePCSCv2.ResumeLayout(false);
            this.tabPagePCSCv2.PerformLayout();
            this.groupBoxVerifyPIN.ResumeLayout(false);
            this.groupBoxVerifyPIN.PerformLayout();
            this.groupBoxModifyPIN.ResumeLayout(false);
            this.groupBoxModifyPIN.PerformLayout();
            this.groupBoxMCTreaderDirect.ResumeLayout(false);
            this.groupBoxMCTreaderDirect.PerformLayout();
            this.groupBoxSetSPEmessage.ResumeLayout(false);
            this.groupBoxSetSPEmessage.PerformLayout();
            this.groupBoxMCTuniversal.ResumeLayout(false);
            this.groupBoxMCTuniversal.PerformLayout();
            this.groupBoxWriteDisplay.ResumeLayout(false);
            this.groupBoxWriteDisplay.PerformLayout();
            this.groupBoxGetKey.ResumeLayout(false);
            this.groupBoxGetKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottomRightSparks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSparkRight)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
