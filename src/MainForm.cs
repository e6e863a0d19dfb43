/*
 * Declares the fields behind the main window: its Windows Forms controls, a few state fields (a
 * context object, a reader array, a selected-reader index, a saved panel width, a file path, three
 * flags and an ATR object), and radio-button trackers. The constructor only calls
 * InitializeComponent, so no field declared without an initializer gets a value there; each one
 * stays at its default (null, 0 or false) until some other code assigns it. Dispose follows the
 * standard Windows Forms pattern: it releases the components container when disposing managed
 * state, then always hands off to the base Form.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace VelveRio
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null and only on the disposing path.
        /// Anything registered in it is disposed together with it, so objects added here need no
        /// separate cleanup call.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Every control field from here on starts out null, as reference fields do in C#. The
        /// constructor's body does nothing but call InitializeComponent, so code that runs after
        /// construction is the place to rely on these references.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView listViewReader;
        private System.Windows.Forms.Button buttonShowReadersList;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Button buttonHideReadersList;
        private System.Windows.Forms.Button buttonContext;
        private System.Windows.Forms.TabControl tabControlPages;
        private System.Windows.Forms.TabPage tabPageConnection;
        private System.Windows.Forms.TabPage tabPageAttributes;
        private System.Windows.Forms.PictureBox pictureBoxBar;
        private System.Windows.Forms.Label labelLeftTitle;
        private System.Windows.Forms.PictureBox pictureBoxLeftBar;
        private System.Windows.Forms.PictureBox pictureBoxSparkLeft;
        private System.Windows.Forms.ImageList imageListReaders;
        private System.Windows.Forms.PictureBox pictureSparkRight;
        private System.Windows.Forms.PictureBox pictureBoxBottomRightSparks;
        private System.Windows.Forms.PictureBox pictureBoxBottomLeftSparks;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Label labelLog;
        private System.Windows.Forms.GroupBox groupBoxConnectionMethod;
        private System.Windows.Forms.RadioButton radioButtonDirect;
        private System.Windows.Forms.RadioButton radioButtonShared;
        private System.Windows.Forms.RadioButton radioButtonExclusive;
        private System.Windows.Forms.GroupBox groupBoxProtocol;
        private System.Windows.Forms.RadioButton radioButtonDefault;
        private System.Windows.Forms.RadioButton radioButtonOptimal;
        private System.Windows.Forms.CheckBox checkBoxT1;
        private System.Windows.Forms.CheckBox checkBoxT0;
        private System.Windows.Forms.TabPage tabPageATR;
        private System.Windows.Forms.Label labelConnectionStatus;
        private System.Windows.Forms.PictureBox pictureBoxReaderStatus;
        private System.Windows.Forms.Label labelReaderStatus;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelCurrentReader;
        private System.Windows.Forms.TextBox textBoxCurrentReader;
        private System.Windows.Forms.TextBox textBoxFirmware;
        private System.Windows.Forms.Label labelFirmware;
        private System.Windows.Forms.TextBox textBoxChannelID;
        private System.Windows.Forms.Label labelChannelID;
        private System.Windows.Forms.TextBox textBoxIFDType;
        private System.Windows.Forms.Label labelIFDType;
        private System.Windows.Forms.TextBox textBoxIFDVersion;
        private System.Windows.Forms.Label labelIFDVersion;
        private System.Windows.Forms.TextBox textBoxVendorName;
        private System.Windows.Forms.Label labelVendorName;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.ToolTip toolTipHelp;
        private System.Windows.Forms.Label labelSerialNumber;
        private System.Windows.Forms.TextBox textBoxMaxDataRate;
        private System.Windows.Forms.Label labelMaxDataRate;
        private System.Windows.Forms.TextBox textBoxMaxClk;
        private System.Windows.Forms.Label labelMaxClk;
        private System.Windows.Forms.TextBox textBoxMaxIFSD;
        private System.Windows.Forms.Label labelMaxIFSD;
        private System.Windows.Forms.TextBox textBoxCurrentClk;
        private System.Windows.Forms.Label labelCurrentClk;
        private System.Windows.Forms.TextBox textBoxCurrentIFSD;
        private System.Windows.Forms.Label labelCurrentIFSD;
        private System.Windows.Forms.TextBox textBoxCurrentCWT;
        private System.Windows.Forms.Label labelCurrentCWT;
        private System.Windows.Forms.TextBox textBoxCurrentBWT;
        private System.Windows.Forms.Label labelCurrentBWT;
        private System.Windows.Forms.TextBox textBoxDefaultDataRate;
        private System.Windows.Forms.Label labelDefaultDataRate;
        private System.Windows.Forms.TextBox textBoxCurrentIFSC;
        private System.Windows.Forms.Label labelCurrentIFSC;
        private System.Windows.Forms.TextBox textBoxCurrentW;
        private System.Windows.Forms.Label labelCurrentW;
        private System.Windows.Forms.TextBox textBoxDefaultClk;
        private System.Windows.Forms.Label labelDefaultClk;

        private System.Windows.Forms.TabPage tabPageAPDUscript;

        /// <summary>
        /// Typed as ScrollHandledTextBox rather than TextBox, so code using this field can reach
        /// members that type adds beyond TextBox.
        /// </summary>
        private ScrollHandledTextBox textBoxAPDUscriptCommand;
        /// <summary>
        /// Declared as its own LineNumbers field next to the command text box. Any link between the
        /// two has to be set up by code that runs after construction, because nothing here connects
        /// them.
        /// </summary>
        private LineNumbers lineNumbersAPDUcommand;
        private System.Windows.Forms.Label labelCommandBytes;
        private ScrollHandledTextBox textBoxAPDUscriptAnswer;
        private LineNumbers lineNumbersAPDUanswer;
        private System.Windows.Forms.Label labelAnswers;

        /// <summary>
        /// Starts as null and is never set in the constructor, so any code that reads it before a
        /// path is assigned gets null rather than an empty string.
        /// </summary>
        private string FilePath;
        /// <summary>
        /// Not created in the constructor, so it is null right after the form is built and must be
        /// assigned before any member is called on it.
        /// </summary>
        Context context; // an instance of the class representing the resource manager

        /// <summary>
        /// Only the array reference is declared here, with no length fixed. It is null until
        /// assigned, so code that indexes it with IndexOfSelectedReader needs both a non-null array
        /// and an index below its Length.
        /// </summary>
        Reader[] CardReaders;
        /// <summary>
        /// Defaults to 0 until assigned, so reading it before any value is stored gives a width of
        /// zero.
        /// </summary>
        int LeftPanelWidth;
        /// <summary>
        /// Defaults to 0, which is also the index of the first element of CardReaders. The default
        /// therefore cannot by itself mean that no reader is selected: with a one-element array, 0
        /// is a valid selection, and with a null or empty array it is not.
        /// </summary>
        int IndexOfSelectedReader;
        /// <summary>
        /// Short type names such as ContextMenuStrip and Button resolve to System.Windows.Forms
        /// through the using directive, so these declarations name the same types as the fully
        /// qualified ones above.
        /// </summary>
        private ContextMenuStrip contextMenuStripReadersList;
        private ToolStripMenuItem toolStripMenuItemConnect;
        private Button buttonTransmitScript;
        private Label labelCurrentProtocol;
        private TextBox textBoxCurrentProtocol;
        private TextBox textBoxFirmwareManufacturer;
        private Label labelFirmwareManufacturer;
        private TextBox textBoxCurrentVoltage;
        private Label labelCurrentVoltage;
        private TextBox textBoxDriverVersion;
        private Label labelDriverVersion;
        private TextBox textBoxColdResetDelay;
        private Label labelColdResetDelay;
        private TextBox textBoxTransmitTimeout;
        private Label labelTransmitTimeout;
        private TextBox textBoxOriginalFileName;
        private Label labelOriginalFileName;
        private TextBox textBoxReadTimeout;
        private Label labelReadTimeout;
        private Button buttonAPDUhelp;
        private Button buttonSyntax;
        private Button buttonOpenScript;
        private Button buttonSaveScript;
        private ToolStripMenuItem toolStripMenuItemDisconnect;
        private ToolStripMenuItem toolStripMenuItemReconnect;
        private Button buttonRecconect;
        private GroupBox groupBoxReconnect;
        private RadioButton radioButtonCold;
        private RadioButton radioButtonWarm;
        private Label labelCardATR;
        /// <summary>
        /// Uses CustomTextBox rather than TextBox, so the ATR input field exposes whatever that
        /// type adds. The same type is used for many of the PIN-structure fields further down.
        /// </summary>
        private CustomTextBox textBoxCardATR;
        private Button buttonParseATR;
        private TextBox textBoxTD2;
        private System.Windows.Forms.RadioButton radioButtonTD2;
        private TextBox textBoxTC2;
        private System.Windows.Forms.RadioButton radioButtonTC2;
        private TextBox textBoxTB2;
        private System.Windows.Forms.RadioButton radioButtonTB2;
        private TextBox textBoxTA2;
        private System.Windows.Forms.RadioButton radioButtonTA2;
        private TextBox textBoxTD1;
        private System.Windows.Forms.RadioButton radioButtonTD1;
        private TextBox textBoxTC1;
        private System.Windows.Forms.RadioButton radioButtonTC1;
        private TextBox textBoxTB1;
        private System.Windows.Forms.RadioButton radioButtonTB1;
        private TextBox textBoxTA1;
        private System.Windows.Forms.RadioButton radioButtonTA1;
        private TextBox textBoxT0;
        private System.Windows.Forms.RadioButton radioButtonT0;
        private TextBox textBoxTS;
        private System.Windows.Forms.RadioButton radioButtonTS;
        private System.Windows.Forms.TextBox textBoxByteInfo;
        private System.Windows.Forms.Label labelHistoricalBytes;
        private System.Windows.Forms.TextBox textBoxHistoricalBytes;
        private System.Windows.Forms.TextBox textBoxTCK;
        private System.Windows.Forms.RadioButton radioButtonTCK;
        private System.Windows.Forms.TextBox textBoxTC4;
        private System.Windows.Forms.RadioButton radioButtonTC4;
        private System.Windows.Forms.TextBox textBoxTB4;
        private System.Windows.Forms.RadioButton radioButtonTB4;
        private System.Windows.Forms.TextBox textBoxTA4;
        private System.Windows.Forms.RadioButton radioButtonTA4;
        private System.Windows.Forms.TextBox textBoxTD3;
        private System.Windows.Forms.RadioButton radioButtonTD3;
        private System.Windows.Forms.TextBox textBoxTC3;
        private System.Windows.Forms.RadioButton radioButtonTC3;
        private System.Windows.Forms.TextBox textBoxTB3;
        private System.Windows.Forms.RadioButton radioButtonTB3;
        private System.Windows.Forms.TextBox textBoxTA3;
        private System.Windows.Forms.RadioButton radioButtonTA3;
        private System.Windows.Forms.Label labelByteInfo;
        private System.Windows.Forms.Label labelATRstatus;
        private ToolStripMenuItem warmToolStripMenuItem;
        private ToolStripMenuItem coldToolStripMenuItem;
        private ToolStripMenuItem leaveToolStripMenuItem;
        private ToolStripMenuItem unpowerToolStripMenuItem;
        private Button buttonSaveLog;
        private Button buttonClearLog;
        private ToolStripMenuItem toCardexclusiveToolStripMenuItem;
        private ToolStripMenuItem toCardsharedToolStripMenuItem;
        private ToolStripMenuItem toReaderToolStripMenuItem;
        private TextBox textBoxConnectionMethod;
        private Label labelConnectionMethod;
        /// <summary>
        /// Declared with the EditableListBox type rather than ListBox, so code using this field can
        /// reach members beyond ListBox's.
        /// </summary>
        private EditableListBox listBoxCommandNames;
        private Label labelCommandNames;
        private Label labelLoops;
        private Button buttonPlay;
        private TextBox textBoxLoops;
        private CheckBox checkBoxLoopLog;
        private Button buttonTransmitNext;
        private Button buttonClearAPDU;
        private GroupBox groupBoxLoop;

        private TabPage tabPagePCSCv2;
        private TextBox textBoxNumberOfFeatures;
        private ListBox listBoxFeatures;
        private Label labelFeatures;
        private TextBox textBoxPinPadAnswer;
        private GroupBox groupBoxVerifyPIN;
        /// <summary>
        /// This field and the other CustomTextBox fields in the PIN groups are all null until
        /// assigned, so code that reads several of them in sequence needs every one assigned first.
        /// </summary>
        private CustomTextBox textBoxbTimeOut;
        private Label labelabData;
        private Label labelwLangId;
        private Label labelbNumberMessage;
        private Label labelbEntryValidationCondition;
        private Label labelwPINMaxExtraDigit;
        private Label labelbmPINLengthFormat;
        private Label labelbmPINBlockString;
        private Label labelbmFormatString;
        private Label labelbTimeOut2;
        private Label labelbTimeOut;
        private CustomTextBox textBoxbmPINLengthFormat;
        private CustomTextBox textBoxbmPINBlockString;
        private CustomTextBox textBoxbmFormatString;
        private CustomTextBox textBoxbTimeOut2;
        private CustomTextBox textBoxwPINMaxExtraDigit;
        private CustomTextBox textBoxabData;
        private CustomTextBox textBoxwLangId;
        private CustomTextBox textBoxbNumberMessage;
        private CustomTextBox textBoxbEntryValidationCondition;
        private Button buttonExecute;
        private CustomTextBox textBoxbInsertionOffsetNew;
        private CustomTextBox textBoxabDataModify;
        private Label labelInsertionOffsetNew;
        private GroupBox groupBoxModifyPIN;
        private CustomTextBox textBoxbConfirmPIN;
        private Label labelbConfirmPIN;
        private CustomTextBox textBoxbInsertionOffsetOld;
        private Label labelInsertionOffsetOld;
        private CustomTextBox textBoxwLangIdModify;
        private CustomTextBox textBoxbNumberMessageModify;
        private CustomTextBox textBoxbEntryValidationConditionModify;
        private CustomTextBox textBoxwPINMaxExtraDigitModify;
        private CustomTextBox textBoxbmPINLengthFormatModify;
        private CustomTextBox textBoxbmPINBlockStringModify;
        private CustomTextBox textBoxbmFormatStringModify;
        private CustomTextBox textBoxbTimeOut2Modify;
        private CustomTextBox textBoxbTimeOutModify;
        private Label labelData;
        private Label labelLangId;
        private Label labelNumberMessage;
        private Label labelEntryValidationCondition;
        private Label labelPINMaxExtraDigit;
        private Label labelPINLengthFormat;
        private Label labelPINBlockString;
        private Label labelFormatString;
        private Label labelTimeOut2;
        private Label labelTimeOut;
        private CustomTextBox textBoxbMsgIndex2;
        private Label labelbMesgIndex;
        private CustomTextBox textBoxbMsgIndex1;
        private CustomTextBox textBoxbMsgIndex3;
        private Label labelNoStructure;
        private GroupBox groupBoxGetKey;
        private CustomTextBox textBoxbPosY;
        private Label labelbPosY;
        private CustomTextBox textBoxbPosX;
        private CustomTextBox textBoxbMode;
        private CustomTextBox textBoxwWaitTime;
        private Label labelbPosX;
        private Label labelbMode;
        private Label labelwWaitTime;
        private Label labelStartRequired;
        private GroupBox groupBoxMCTuniversal;
        private CustomTextBox textBoxBuffer;
        private Label labelBuffer;
        private CustomTextBox textBoxDAD;
        private CustomTextBox textBoxSAD;
        private Label labelDAD;
        private Label labelSAD;
        private GroupBox groupBoxSetSPEmessage;
        private CustomTextBox textBoxbApplicationId;
        private Label labelbApplicationId;
        private TextBox textBoxbMessage;
        private Label labelbMessage;
        private CustomTextBox textBoxwLangIdSPE;
        private Label labelwLangIdSPE;
        private CustomTextBox textBoxbMessageIndex;
        private Label labelbMessageIndex;
        private Label labelRetun;
        private CustomTextBox textBoxAppID;
        private Label labelApplicationID;
        private GroupBox groupBoxMCTreaderDirect;
        private Label labelMCTreaderDirect;
        private CustomTextBox textBoxMCTreaderDirect;
        private GroupBox groupBoxWriteDisplay;
        private TextBox textBoxbString;
        private Label labelbString;
        private CustomTextBox textBoxbPosYwrite;
        private Label labelposYwrite;
        private CustomTextBox textBoxbPosXwrite;
        private CustomTextBox textBoxwLangIdWrite;
        private CustomTextBox textBoxwDisplayTime;
        private Label labelposXwrite;
        private Label labelLangIDwrite;
        private Label labelwDisplayTime;
        private Label labelWarningWrite;
        private CustomTextBox textBoxabDataESC;
        private Label labelabDataESC;
        private Button buttonLoadPINstructure;
        private Button buttonSavePINstructure;
        /// <summary>
        /// System.Windows.Forms.Timer raises its Tick event on the thread that owns the form's
        /// message loop, so Tick handlers can update controls directly without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdate;

        /// <summary>
        /// Like the two flags below it, this starts as false because no initializer or constructor
        /// code sets it.
        /// </summary>
        bool LastSelectedWasDirect;
        bool T0wasChecked;
        bool T1wasChecked;
        /// <summary>
        /// Holds no ATR object until one is assigned, so code that reads it right after
        /// construction gets null.
        /// </summary>
        private ATR CardATR;
        #region Constructor -> InitializeComponent
        /// <summary>
        /// The constructor does nothing beyond InitializeComponent, so no field without an
        /// initializer gets a value here; the fields with initializers below are set before this
        /// body runs.
        /// </summary>
        public MainForm()
        {
            // required by designer
            InitializeComponent();
        }

        // clean up resources
        protected override void Dispose(bool disposing)
        {
            // A disposing value of true means Dispose was called in code, so managed objects such
            // as the components container may still be touched. A value of false means the call
            // came from a finalizer, and in that case managed objects must be left alone.
            if (disposing)
            {
                // Without this check, a null container would throw a NullReferenceException during
                // disposal and stop base.Dispose from running.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both paths, whatever the value of disposing, so that Form can release its
            // own window handle and dispose its child controls. If this call were skipped or
            // placed before a throwing step, those resources would be left undisposed.
            base.Dispose(disposing);
        }

        //Variable declarations
        private RadioButton radioButtonSelectedMethod = null;
        /// <summary>
        /// All instance field initializers run before the constructor body, wherever they appear in
        /// the class, so this one and its neighbours are already null by the time
        /// InitializeComponent is called. The explicit null gives the same value as the default.
        /// </summary>
        private RadioButton radioButtonSelectedProtocol = null;
        /// <summary>
        /// Starts as null like the other two radio-button trackers, so code that reads any of them
        /// needs to handle the case where nothing has been stored yet.
        /// </summary>
        private RadioButton radioButtonReconnect = null;
        #endregion
    }
}
