namespace OBD_PCScanner
{
    #region

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using InstrumentationControls;
    using EvmeNex;
    using Steema.TeeChart;
    using Steema.TeeChart.Drawing;
    using Steema.TeeChart.Styles;
    using Steema.TeeChart.Tools;
    using TD.SandDock;
    using Label = System.Windows.Forms.Label;
    using View = System.Windows.Forms.View;
    using GroupBox = System.Windows.Forms.GroupBox;

    #endregion

    public partial class MainFormPCScanner
    {
        #region Components declaration

        private System.ComponentModel.IContainer components;

        private Steema.TeeChart.TChart SensorsChart;

        #region Charts series

        #region Exclude chart

        // FastLine
        private FastLine SeriesOxygen;
        private FastLine SeriesRPM;
        private FastLine SeriesECT;
        private FastLine SeriesIAT;
        private FastLine SeriesMAP;
        private FastLine SeriesInjTime;
        private FastLine SeriesCorrCT;
        private FastLine SeriesCorrLT;
        private FastLine SeriesVSS;

        #endregion

        #endregion

        #region Charts axis

        // FastLine
        private Axis OxygenAxis;
        private Axis RPMAxis;
        private Axis TemperatureAxis;
        private Axis AbsPressureAxis;
        private Axis InjTimeAxis;
        private Axis CorrLT_CTAxis;
        private Axis VSSAxis;

        #endregion

        private Steema.TeeChart.Tools.ColorLine ColorLineCursor;

        private StatusStrip StatusBar;
        private ToolStripStatusLabel LblStatus;
        private CircularGauge SensorRPM;
        private ListView LVErrorCodes;
        private ColumnHeader columnHeader1;
        private Button BtnClearErrors;
        private Button BtnReadErrors;
        private Timer timer;
        private ToolStripStatusLabel LblLoadHistory;
        private GroupBox GBoxLogMode;
        private GroupBox GBoxChartsSettings;
        private CheckBox ChBoxPaintCharts;
        private CheckBox ChBoxScrollIfZoomed;
        private GroupBox GBoxConnectionSettings;
        private ComboBox ComboCOMPort;
        private Label LblComPort;
        private Label LblSensorIATValue;
        private Label LblSensorIAT;
        private Label LblSensorECTValue;
        private Label LblSensorECT;
        private Label LblSensorMapValue;
        private Label LblSensorMap;
        private GroupBox GBoxFileOperations;
        private HScrollBar ScrollBarSeries;
        private ToolStripMenuItem SaveToExcelItem;
        private ToolStripMenuItem SaveToTextItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStrip toolStrip;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton ConnectBtn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton BtnClearStat;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton SettingsBtn;
        private ToolStripDropDownButton BtnLoadSave;
        private ToolStripMenuItem MenuItemLoadLog;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton ExitBtn;
        private ToolStripLabel GPSLbl;
        private ToolStripLabel LblAbout;
        private ToolStripMenuItem MenuItemSaveLog;
        private ToolTip toolTip;
        private Meter SensorIngForward;
        private Meter SensorCorrLT;
        private Meter SensorCorrCT;
        private Odometer SensorOdometr;
        private CircularGauge SensorVSS;
        private LevelBar SensorTPS;
        private Label LblTPSValue;
        private Label LblTPS;
        private Label LblDutyCycleValue;
        private Label LblDutyCycle;
        private GroupBox GBoxSensors;
        private Label LblIngForward;
        private Label LblBATValue;
        private Label LblBAT;
        private Label LblInjTimeValue;
        private Label LblInjTime;
        private Label LblCorrCT;
        private Label LblO2Value;
        private Label LblO2;
        private Label LblCorrLT;
        private ComboBox ComboECUSettingsO2;
        private Label LblECUSettingsO2;
        private ComboBox ComboECUSettingsRPM;
        private Label LblECUSettingsRPM;
        private GroupBox GBoxECUSettings;
        private CheckBox ChBoxECUSettingsHILOBytesOrder;
        private Button BtnFileOperationCancel;
        private TextBox TBoxOBDCustomModeText;
        private RadioButton RBtnLogCustom;
        private RadioButton RBtnLogFast;
        private RadioButton RBtnLogAllData;
        private CheckBox ChBoxAutoSaveOnExit;
        private CheckBox ChBoxAutoLoadOnEnter;
        private MultimediaButton BtnClearEngineState;
        private Label LblESLitersTotal;
        private Label LblESLitersPer100Average;
        private Label LblESLitersPer100Momentum;
        private Label LblESLitersPerHour;
        private Button BtnESCorrCoeffEdit;
        private ComboBox ComboInjFlowRate;
        private Label LblInjFlowRate;
        private Label LblESCorrVSSPercent;
        private Label LblESCorrInjPercent;
        private DockableWindow dockableWindow1;
        private DockableWindow dockableWindow2;
        private DockableWindow dockableWindow3;
        private DockableWindow dockableWindow4;
        private SandDockManager DockManager;
        private DockableWindow WindowLog;
        private DockableWindow WindowSettings;
        private DockableWindow WindowSeries;
        private DockableWindow WindowErrors;
        private DockableWindow WindowSensors;
        private ToolStripStatusLabel BtnFileOperationPause;
        private ToolStripStatusLabel BtnFileOperationStop;
        private ToolStripStatusLabel BtnFileOperationPlay;
        private DocumentContainer documentContainer1;
        private GroupBox GBoxAdditionalSettings;
        private CheckBox ChBoxLampsFormVisible;
        private GroupBox GroupPathFuelSettings;
        private MultimediaButton IndicatorFAN;
        private MultimediaButton IndicatorACClutch;
        private MultimediaButton IndicatorEngine;
        private MultimediaButton IndicatorEVTEC;
        private MultimediaButton IndicatorEcono;
        private MultimediaButton IndicatorAirCondition;
        private MultimediaButton IndicatorVTEC;
        private MultimediaButton IndicatorSCS;
        private MultimediaButton IndicatorStarter;
        private MultimediaButton IndicatorPASPressure;
        private MultimediaButton IndicatorVtecPressure;
        private MultimediaButton IndicatorBrake;
        private MultimediaButton IndicatorO2Heater;
        private MultimediaButton IndicatorMainRelay;
        private MultimediaButton IndicatorCEL;
        private AdvancedLevel SensorIAT;
        private AdvancedLevel SensorECT;
        private AdvancedLevel SensorMAP;
        private ImageList BtnImageList;
        private TrackBar TrackBarReadHistorySpeed;
        private Label LblReadHistorySpeedMax;
        private Label LblReadHistorySpeedMin;
        private ToolStripProgressBar StripProgressBarLoadHistory;
        private tScrollPage LogPage;
        private tScrollGrid LogGrid;
        #endregion

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.GroupBox groupEngineState;
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(MainFormPCScanner));
            TD.SandDock.DockingRules dockingRules1 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules2 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules3 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules4 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules5 = new TD.SandDock.DockingRules();
            this.BtnClearEngineState = new InstrumentationControls.MultimediaButton();
            this.LblESLitersTotal = new System.Windows.Forms.Label();
            this.LblESLitersPer100Average = new System.Windows.Forms.Label();
            this.LblESLitersPer100Momentum = new System.Windows.Forms.Label();
            this.LblESLitersPerHour = new System.Windows.Forms.Label();
            this.ColorLineCursor = new Steema.TeeChart.Tools.ColorLine();
            this.SensorsChart = new Steema.TeeChart.TChart();
            this.OxygenAxis = new Steema.TeeChart.Axis(this.components);
            this.RPMAxis = new Steema.TeeChart.Axis(this.components);
            this.TemperatureAxis = new Steema.TeeChart.Axis(this.components);
            this.AbsPressureAxis = new Steema.TeeChart.Axis(this.components);
            this.InjTimeAxis = new Steema.TeeChart.Axis(this.components);
            this.CorrLT_CTAxis = new Steema.TeeChart.Axis(this.components);
            this.VSSAxis = new Steema.TeeChart.Axis(this.components);
            this.SeriesOxygen = new Steema.TeeChart.Styles.FastLine();
            this.SeriesRPM = new Steema.TeeChart.Styles.FastLine();
            this.SeriesECT = new Steema.TeeChart.Styles.FastLine();
            this.SeriesIAT = new Steema.TeeChart.Styles.FastLine();
            this.SeriesMAP = new Steema.TeeChart.Styles.FastLine();
            this.SeriesInjTime = new Steema.TeeChart.Styles.FastLine();
            this.SeriesCorrCT = new Steema.TeeChart.Styles.FastLine();
            this.SeriesCorrLT = new Steema.TeeChart.Styles.FastLine();
            this.SeriesVSS = new Steema.TeeChart.Styles.FastLine();
            this.BtnESCorrCoeffEdit = new System.Windows.Forms.Button();
            this.BtnImageList = new System.Windows.Forms.ImageList(this.components);
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.LblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblLoadHistory = new System.Windows.Forms.ToolStripStatusLabel();
            this.StripProgressBarLoadHistory = new System.Windows.Forms.ToolStripProgressBar();
            this.BtnFileOperationPlay = new System.Windows.Forms.ToolStripStatusLabel();
            this.BtnFileOperationStop = new System.Windows.Forms.ToolStripStatusLabel();
            this.BtnFileOperationPause = new System.Windows.Forms.ToolStripStatusLabel();
            this.GBoxECUSettings = new System.Windows.Forms.GroupBox();
            this.ChBoxECUSettingsHILOBytesOrder = new System.Windows.Forms.CheckBox();
            this.ComboECUSettingsO2 = new System.Windows.Forms.ComboBox();
            this.LblECUSettingsO2 = new System.Windows.Forms.Label();
            this.ComboECUSettingsRPM = new System.Windows.Forms.ComboBox();
            this.LblECUSettingsRPM = new System.Windows.Forms.Label();
            this.GBoxLogMode = new System.Windows.Forms.GroupBox();
            this.TBoxOBDCustomModeText = new System.Windows.Forms.TextBox();
            this.RBtnLogCustom = new System.Windows.Forms.RadioButton();
            this.RBtnLogFast = new System.Windows.Forms.RadioButton();
            this.RBtnLogAllData = new System.Windows.Forms.RadioButton();
            this.GBoxChartsSettings = new System.Windows.Forms.GroupBox();
            this.ChBoxPaintCharts = new System.Windows.Forms.CheckBox();
            this.ChBoxScrollIfZoomed = new System.Windows.Forms.CheckBox();
            this.GBoxConnectionSettings = new System.Windows.Forms.GroupBox();
            this.ChBoxAutoLoadOnEnter = new System.Windows.Forms.CheckBox();
            this.ChBoxAutoSaveOnExit = new System.Windows.Forms.CheckBox();
            this.ComboCOMPort = new System.Windows.Forms.ComboBox();
            this.LblComPort = new System.Windows.Forms.Label();
            this.LogGrid = new EvmeNex.tScrollGrid();
            this.LogPage = new EvmeNex.tScrollPage();
            this.GBoxSensors = new System.Windows.Forms.GroupBox();
            this.ScrollBarSeries = new System.Windows.Forms.HScrollBar();
            this.LblIngForward = new System.Windows.Forms.Label();
            this.LblBATValue = new System.Windows.Forms.Label();
            this.LblBAT = new System.Windows.Forms.Label();
            this.LblInjTimeValue = new System.Windows.Forms.Label();
            this.LblInjTime = new System.Windows.Forms.Label();
            this.LblCorrCT = new System.Windows.Forms.Label();
            this.LblO2Value = new System.Windows.Forms.Label();
            this.LblO2 = new System.Windows.Forms.Label();
            this.LblCorrLT = new System.Windows.Forms.Label();
            this.LblSensorIATValue = new System.Windows.Forms.Label();
            this.LblSensorIAT = new System.Windows.Forms.Label();
            this.LblSensorECTValue = new System.Windows.Forms.Label();
            this.LblSensorECT = new System.Windows.Forms.Label();
            this.LblSensorMapValue = new System.Windows.Forms.Label();
            this.LblSensorMap = new System.Windows.Forms.Label();
            this.SensorMAP = new InstrumentationControls.AdvancedLevel();
            this.IndicatorFAN = new InstrumentationControls.MultimediaButton();
            this.IndicatorACClutch = new InstrumentationControls.MultimediaButton();
            this.IndicatorEngine = new InstrumentationControls.MultimediaButton();
            this.IndicatorEVTEC = new InstrumentationControls.MultimediaButton();
            this.IndicatorEcono = new InstrumentationControls.MultimediaButton();
            this.IndicatorAirCondition = new InstrumentationControls.MultimediaButton();
            this.IndicatorVTEC = new InstrumentationControls.MultimediaButton();
            this.IndicatorSCS = new InstrumentationControls.MultimediaButton();
            this.IndicatorStarter = new InstrumentationControls.MultimediaButton();
            this.IndicatorPASPressure = new InstrumentationControls.MultimediaButton();
            this.IndicatorVtecPressure = new InstrumentationControls.MultimediaButton();
            this.IndicatorBrake = new InstrumentationControls.MultimediaButton();
            this.IndicatorO2Heater = new InstrumentationControls.MultimediaButton();
            this.IndicatorMainRelay = new InstrumentationControls.MultimediaButton();
            this.IndicatorCEL = new InstrumentationControls.MultimediaButton();
            this.SensorIAT = new InstrumentationControls.AdvancedLevel();
            this.SensorECT = new InstrumentationControls.AdvancedLevel();
            this.SensorRPM = new InstrumentationControls.CircularGauge();
            this.LVErrorCodes = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.BtnClearErrors = new System.Windows.Forms.Button();
            this.BtnReadErrors = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SaveToExcelItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveToTextItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ConnectBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnClearStat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingsBtn = new System.Windows.Forms.ToolStripButton();
            this.BtnLoadSave = new System.Windows.Forms.ToolStripDropDownButton();
            this.MenuItemSaveLog = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemLoadLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitBtn = new System.Windows.Forms.ToolStripButton();
            this.GPSLbl = new System.Windows.Forms.ToolStripLabel();
            this.LblAbout = new System.Windows.Forms.ToolStripLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.BtnFileOperationCancel = new System.Windows.Forms.Button();
            this.LblESCorrVSSPercent = new System.Windows.Forms.Label();
            this.LblESCorrInjPercent = new System.Windows.Forms.Label();
            this.dockableWindow1 = new TD.SandDock.DockableWindow();
            this.dockableWindow2 = new TD.SandDock.DockableWindow();
            this.dockableWindow3 = new TD.SandDock.DockableWindow();
            this.dockableWindow4 = new TD.SandDock.DockableWindow();
            this.DockManager = new TD.SandDock.SandDockManager();
            this.WindowLog = new TD.SandDock.DockableWindow();
            this.WindowSettings = new TD.SandDock.DockableWindow();
            this.GBoxAdditionalSettings = new System.Windows.Forms.GroupBox();
            this.ChBoxLampsFormVisible = new System.Windows.Forms.CheckBox();
            this.GroupPathFuelSettings = new System.Windows.Forms.GroupBox();
            this.ComboInjFlowRate = new System.Windows.Forms.ComboBox();
            this.LblInjFlowRate = new System.Windows.Forms.Label();
            this.GBoxFileOperations = new System.Windows.Forms.GroupBox();
            this.TrackBarReadHistorySpeed = new System.Windows.Forms.TrackBar();
            this.LblReadHistorySpeedMax = new System.Windows.Forms.Label();
            this.LblReadHistorySpeedMin = new System.Windows.Forms.Label();
            this.WindowSeries = new TD.SandDock.DockableWindow();
            this.WindowErrors = new TD.SandDock.DockableWindow();
            this.WindowSensors = new TD.SandDock.DockableWindow();
            this.SensorIngForward = new InstrumentationControls.Meter();
            this.SensorCorrLT = new InstrumentationControls.Meter();
            this.SensorCorrCT = new InstrumentationControls.Meter();
            this.SensorOdometr = new InstrumentationControls.Odometer();
            this.SensorVSS = new InstrumentationControls.CircularGauge();
            this.SensorTPS = new InstrumentationControls.LevelBar();
            this.LblTPSValue = new System.Windows.Forms.Label();
            this.LblTPS = new System.Windows.Forms.Label();
            this.LblDutyCycleValue = new System.Windows.Forms.Label();
            this.LblDutyCycle = new System.Windows.Forms.Label();
            this.documentContainer1 = new TD.SandDock.DocumentContainer();
            groupEngineState = new System.Windows.Forms.GroupBox();
            groupEngineState.SuspendLayout();
            this.StatusBar.SuspendLayout();
            this.GBoxECUSettings.SuspendLayout();
            this.GBoxLogMode.SuspendLayout();
            this.GBoxChartsSettings.SuspendLayout();
            this.GBoxConnectionSettings.SuspendLayout();
            this.GBoxSensors.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.WindowLog.SuspendLayout();
            this.WindowSettings.SuspendLayout();
            this.GBoxAdditionalSettings.SuspendLayout();
            this.GroupPathFuelSettings.SuspendLayout();
            this.GBoxFileOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarReadHistorySpeed)).BeginInit();
            this.WindowSeries.SuspendLayout();
            this.WindowErrors.SuspendLayout();
            this.WindowSensors.SuspendLayout();
            this.documentContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupEngineState
            // 
            groupEngineState.Controls.Add(this.BtnClearEngineState);
            groupEngineState.Controls.Add(this.LblESLitersTotal);
            groupEngineState.Controls.Add(this.LblESLitersPer100Average);
            groupEngineState.Controls.Add(this.LblESLitersPer100Momentum);
            groupEngineState.Controls.Add(this.LblESLitersPerHour);
            groupEngineState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            groupEngineState.Location = new System.Drawing.Point(12, 313);
            groupEngineState.Name = "GroupEngineState";
            groupEngineState.Size = new System.Drawing.Size(486, 90);
            groupEngineState.TabIndex = 81;
            groupEngineState.TabStop = false;
            groupEngineState.Text = "Расход";
            // 
            // BtnClearEngineState
            // 
            this.BtnClearEngineState.ActiveLedColor = System.Drawing.Color.Red;
            this.BtnClearEngineState.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.BtnClearEngineState.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.BtnClearEngineState.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnClearEngineState.FaceColor = System.Drawing.Color.PaleGreen;
            this.BtnClearEngineState.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.BtnClearEngineState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnClearEngineState.ForeColor = System.Drawing.Color.Black;
            this.BtnClearEngineState.Grayed = false;
            this.BtnClearEngineState.HighlightColor = System.Drawing.Color.SpringGreen;
            this.BtnClearEngineState.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.BtnClearEngineState.Location = new System.Drawing.Point(329, 21);
            this.BtnClearEngineState.Name = "BtnClearEngineState";
            this.BtnClearEngineState.Shape = InstrumentationControls.ShapeKinds.RoundButton;
            this.BtnClearEngineState.Size = new System.Drawing.Size(86, 31);
            this.BtnClearEngineState.TabIndex = 76;
            this.BtnClearEngineState.Text = "Обнулить";
            this.toolTip.SetToolTip(this.BtnClearEngineState, "Очистка статистики пробега и расхода");
            this.BtnClearEngineState.Click += new System.EventHandler(this.BtnClearEngineState_Click);
            // 
            // LblESLitersTotal
            // 
            this.LblESLitersTotal.AutoSize = true;
            this.LblESLitersTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblESLitersTotal.ForeColor = System.Drawing.Color.Gold;
            this.LblESLitersTotal.Location = new System.Drawing.Point(189, 57);
            this.LblESLitersTotal.Name = "LblESLitersTotal";
            this.LblESLitersTotal.Size = new System.Drawing.Size(104, 16);
            this.LblESLitersTotal.TabIndex = 75;
            this.LblESLitersTotal.Text = "Литры всего:";
            // 
            // LblESLitersPer100Average
            // 
            this.LblESLitersPer100Average.AutoSize = true;
            this.LblESLitersPer100Average.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblESLitersPer100Average.ForeColor = System.Drawing.Color.Gold;
            this.LblESLitersPer100Average.Location = new System.Drawing.Point(6, 28);
            this.LblESLitersPer100Average.Name = "LblESLitersPer100Average";
            this.LblESLitersPer100Average.Size = new System.Drawing.Size(133, 16);
            this.LblESLitersPer100Average.TabIndex = 72;
            this.LblESLitersPer100Average.Text = "Литры на 100 ср.:";
            // 
            // LblESLitersPer100Momentum
            // 
            this.LblESLitersPer100Momentum.AutoSize = true;
            this.LblESLitersPer100Momentum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblESLitersPer100Momentum.ForeColor = System.Drawing.Color.Gold;
            this.LblESLitersPer100Momentum.Location = new System.Drawing.Point(6, 57);
            this.LblESLitersPer100Momentum.Name = "LblESLitersPer100Momentum";
            this.LblESLitersPer100Momentum.Size = new System.Drawing.Size(130, 16);
            this.LblESLitersPer100Momentum.TabIndex = 71;
            this.LblESLitersPer100Momentum.Text = "Литры на 100 км:";
            // 
            // LblESLitersPerHour
            // 
            this.LblESLitersPerHour.AutoSize = true;
            this.LblESLitersPerHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblESLitersPerHour.ForeColor = System.Drawing.Color.Gold;
            this.LblESLitersPerHour.Location = new System.Drawing.Point(189, 28);
            this.LblESLitersPerHour.Name = "LblESLitersPerHour";
            this.LblESLitersPerHour.Size = new System.Drawing.Size(101, 16);
            this.LblESLitersPerHour.TabIndex = 70;
            this.LblESLitersPerHour.Text = "Литры в час:";
            // 
            // ColorLineCursor
            // 
            this.ColorLineCursor.Axis = this.SensorsChart.Axes.Bottom;
            this.ColorLineCursor.DragRepaint = true;
            this.ColorLineCursor.Draw3D = false;
            this.ColorLineCursor.DrawBehind = true;
            this.ColorLineCursor.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.ColorLineCursor.Pen.EndCap = System.Drawing.Drawing2D.LineCap.Square;
            this.ColorLineCursor.Pen.Transparency = 8;
            this.ColorLineCursor.Pen.Width = 2;
            this.ColorLineCursor.Value = 40177.609497060184D;
            // 
            // SensorsChart
            // 
            this.SensorsChart.Aspect.ElevationFloat = 345D;
            this.SensorsChart.Aspect.RotationFloat = 345D;
            this.SensorsChart.Aspect.View3D = false;
            this.SensorsChart.Aspect.Zoom = 102;
            this.SensorsChart.Axes.Bottom.Automatic = true;
            this.SensorsChart.Axes.Bottom.AxisPen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.SensorsChart.Axes.Bottom.AxisPen.Width = 1;
            this.SensorsChart.Axes.Bottom.Grid.Color = System.Drawing.Color.Gray;
            this.SensorsChart.Axes.Bottom.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.SensorsChart.Axes.Bottom.Grid.ZPosition = 0D;
            this.SensorsChart.Axes.Bottom.Increment = 1.1574074074074074E-08D;
            this.SensorsChart.Axes.Bottom.Labels.DateTimeFormat = "mm.ss.fff";
            this.SensorsChart.Axes.Bottom.Labels.ExactDateTime = false;
            this.SensorsChart.Axes.Bottom.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.SensorsChart.Axes.Bottom.Labels.OnAxis = false;
            this.SensorsChart.Axes.Bottom.Labels.Style = Steema.TeeChart.AxisLabelStyle.Text;
            this.SensorsChart.Axes.Bottom.Labels.ValueFormat = "0.0";
            this.SensorsChart.Axes.Bottom.MinorTicks.Visible = false;
            this.SensorsChart.Axes.Bottom.RelativePosition = 43D;
            this.SensorsChart.Axes.Bottom.Ticks.Length = 2;
            this.SensorsChart.Axes.Bottom.TicksInner.EndCap = System.Drawing.Drawing2D.LineCap.Square;
            this.SensorsChart.Axes.Bottom.TicksInner.Visible = false;
            this.SensorsChart.Axes.Bottom.Title.Caption = "Время";
            this.SensorsChart.Axes.Bottom.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.SensorsChart.Axes.Bottom.Title.Lines = new string[] {
        "Время"};
            this.SensorsChart.Axes.Custom.Add(this.OxygenAxis);
            this.SensorsChart.Axes.Custom.Add(this.RPMAxis);
            this.SensorsChart.Axes.Custom.Add(this.TemperatureAxis);
            this.SensorsChart.Axes.Custom.Add(this.AbsPressureAxis);
            this.SensorsChart.Axes.Custom.Add(this.InjTimeAxis);
            this.SensorsChart.Axes.Custom.Add(this.CorrLT_CTAxis);
            this.SensorsChart.Axes.Custom.Add(this.VSSAxis);
            this.SensorsChart.Axes.Depth.Automatic = true;
            this.SensorsChart.Axes.Depth.Grid.Color = System.Drawing.Color.Gray;
            this.SensorsChart.Axes.Depth.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.SensorsChart.Axes.Depth.Grid.ZPosition = 0D;
            this.SensorsChart.Axes.Depth.Ticks.Length = 2;
            this.SensorsChart.Axes.DepthTop.Automatic = true;
            this.SensorsChart.Axes.DepthTop.Grid.Color = System.Drawing.Color.Gray;
            this.SensorsChart.Axes.DepthTop.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.SensorsChart.Axes.DepthTop.Grid.ZPosition = 0D;
            this.SensorsChart.Axes.DepthTop.Ticks.Length = 2;
            this.SensorsChart.Axes.DrawBehind = false;
            this.SensorsChart.Axes.Left.AutomaticMinimum = false;
            this.SensorsChart.Axes.Left.AxisPen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.SensorsChart.Axes.Left.AxisPen.Width = 1;
            this.SensorsChart.Axes.Left.Grid.Color = System.Drawing.Color.Gray;
            this.SensorsChart.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.SensorsChart.Axes.Left.Grid.ZPosition = 0D;
            this.SensorsChart.Axes.Left.Labels.Style = Steema.TeeChart.AxisLabelStyle.Value;
            this.SensorsChart.Axes.Left.Minimum = 0D;
            this.SensorsChart.Axes.Left.Ticks.Length = 2;
            this.SensorsChart.Axes.Left.Title.Caption = "O2";
            this.SensorsChart.Axes.Left.Title.Lines = new string[] {
        "O2"};
            this.SensorsChart.Axes.Left.Visible = false;
            this.SensorsChart.Axes.Right.Automatic = true;
            this.SensorsChart.Axes.Right.Grid.Color = System.Drawing.Color.Gray;
            this.SensorsChart.Axes.Right.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.SensorsChart.Axes.Right.Grid.ZPosition = 0D;
            this.SensorsChart.Axes.Right.Ticks.Length = 2;
            this.SensorsChart.Axes.Right.Visible = false;
            this.SensorsChart.Axes.Top.Automatic = true;
            this.SensorsChart.Axes.Top.Grid.Color = System.Drawing.Color.Gray;
            this.SensorsChart.Axes.Top.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.SensorsChart.Axes.Top.Grid.ZPosition = 0D;
            this.SensorsChart.Axes.Top.Ticks.Length = 2;
            this.SensorsChart.Axes.Top.Visible = false;
            this.SensorsChart.BackColor = System.Drawing.Color.Transparent;
            this.SensorsChart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SensorsChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SensorsChart.Header.Lines = new string[] {
        "TeeChart"};
            this.SensorsChart.Header.Visible = false;
            this.SensorsChart.Legend.Alignment = Steema.TeeChart.LegendAlignments.Left;
            this.SensorsChart.Legend.Bevel.ColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SensorsChart.Legend.BorderRound = 8;
            this.SensorsChart.Legend.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.SensorsChart.Legend.Gradient.Sigma = true;
            this.SensorsChart.Legend.Gradient.SigmaFocus = 0.282F;
            this.SensorsChart.Legend.Gradient.Transparency = ((byte)(38));
            this.SensorsChart.Legend.CheckBoxes = true;
            this.SensorsChart.Legend.DividingLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.SensorsChart.Legend.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.SensorsChart.Legend.FontSeriesColor = true;
            this.SensorsChart.Legend.HorizMargin = 1;
            this.SensorsChart.Legend.Pen.Color = System.Drawing.Color.Gray;
            this.SensorsChart.Legend.Pen.Visible = false;
            this.SensorsChart.Legend.ResizeChart = false;
            this.SensorsChart.Legend.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.SensorsChart.Legend.Shadow.Brush.Gradient.Transparency = ((byte)(38));
            this.SensorsChart.Legend.Shadow.Height = 0;
            this.SensorsChart.Legend.Shadow.Visible = true;
            this.SensorsChart.Legend.Shadow.Width = 0;
            this.SensorsChart.Legend.ShapeStyle = Steema.TeeChart.Drawing.TextShapeStyle.RoundRectangle;
            this.SensorsChart.Legend.Symbol.DefaultPen = false;
            this.SensorsChart.Legend.Symbol.Pen.Visible = false;
            this.SensorsChart.Legend.Symbol.Visible = false;
            this.SensorsChart.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.Plain;
            this.SensorsChart.Legend.Title.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.SensorsChart.Legend.Title.Font.Bold = true;
            this.SensorsChart.Legend.Title.Lines = new string[] {
        ""};
            this.SensorsChart.Legend.Title.Pen.Visible = false;
            this.SensorsChart.Legend.Title.ShapeStyle = Steema.TeeChart.Drawing.TextShapeStyle.RoundRectangle;
            this.SensorsChart.Legend.TopLeftPos = 1;
            this.SensorsChart.Legend.Transparent = true;
            this.SensorsChart.Location = new System.Drawing.Point(3, 31);
            this.SensorsChart.Name = "SensorsChart";
            this.SensorsChart.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.SensorsChart.Panel.BorderRound = 5;
            this.SensorsChart.Panel.Brush.Color = System.Drawing.Color.Black;
            this.SensorsChart.Panel.Gradient.EndColor = System.Drawing.Color.Yellow;
            this.SensorsChart.Panel.Gradient.MiddleColor = System.Drawing.Color.Empty;
            this.SensorsChart.Panel.Gradient.StartColor = System.Drawing.Color.White;
            this.SensorsChart.Panel.MarginBottom = 1D;
            this.SensorsChart.Panel.MarginLeft = 1D;
            this.SensorsChart.Panel.MarginTop = 0D;
            this.SensorsChart.Panel.Pen.Color = System.Drawing.Color.Maroon;
            this.SensorsChart.Panel.Shadow.Height = 0;
            this.SensorsChart.Panel.Shadow.Width = 0;
            this.SensorsChart.Panning.Allow = Steema.TeeChart.ScrollModes.Vertical;
            this.SensorsChart.Series.Add(this.SeriesOxygen);
            this.SensorsChart.Series.Add(this.SeriesRPM);
            this.SensorsChart.Series.Add(this.SeriesECT);
            this.SensorsChart.Series.Add(this.SeriesIAT);
            this.SensorsChart.Series.Add(this.SeriesMAP);
            this.SensorsChart.Series.Add(this.SeriesInjTime);
            this.SensorsChart.Series.Add(this.SeriesCorrCT);
            this.SensorsChart.Series.Add(this.SeriesCorrLT);
            this.SensorsChart.Series.Add(this.SeriesVSS);
            this.SensorsChart.Size = new System.Drawing.Size(855, 420);
            this.SensorsChart.TabIndex = 1;
            this.SensorsChart.Tools.Add(this.ColorLineCursor);
            this.SensorsChart.Walls.Back.AutoHide = false;
            this.SensorsChart.Walls.Back.Visible = false;
            this.SensorsChart.Walls.Bottom.AutoHide = false;
            this.SensorsChart.Walls.Bottom.Visible = false;
            this.SensorsChart.Walls.Left.AutoHide = false;
            this.SensorsChart.Walls.Right.AutoHide = false;
            this.SensorsChart.Walls.Right.Brush.Color = System.Drawing.Color.Silver;
            this.SensorsChart.Walls.View3D = false;
            this.SensorsChart.Walls.Visible = false;
            this.SensorsChart.Zoom.Animated = true;
            this.SensorsChart.Zoom.Brush.Color = System.Drawing.Color.Red;
            this.SensorsChart.Zoom.Brush.ForegroundColor = System.Drawing.Color.Blue;
            this.SensorsChart.Zoom.Brush.Gradient.Transparency = ((byte)(50));
            this.SensorsChart.Zoom.Direction = Steema.TeeChart.ZoomDirections.Horizontal;
            this.SensorsChart.Zoom.MinPixels = 5;
            this.SensorsChart.Zoom.Pen.Color = System.Drawing.Color.LightSkyBlue;
            this.SensorsChart.ClickLegend += new System.Windows.Forms.MouseEventHandler(this.SensorsChart_ClickLegend);
            this.SensorsChart.UndoneZoom += new System.EventHandler(this.SensorsChart_UndoneZoom);
            this.SensorsChart.Zoomed += new System.EventHandler(this.SensorsChart_Zoomed);
            this.SensorsChart.GetAxisLabel += new Steema.TeeChart.GetAxisLabelEventHandler(this.SensorsChart_GetAxisLabel);
            this.SensorsChart.Click += new System.EventHandler(this.SensorsChart_Click);
            // 
            // OxygenAxis
            // 
            this.OxygenAxis.AutomaticMaximum = false;
            this.OxygenAxis.AutomaticMinimum = false;
            this.OxygenAxis.AxisPen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.OxygenAxis.AxisPen.Width = 1;
            this.OxygenAxis.EndPosition = 55D;
            this.OxygenAxis.Grid.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.OxygenAxis.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.OxygenAxis.Grid.Visible = false;
            this.OxygenAxis.Grid.ZPosition = 0D;
            this.OxygenAxis.Horizontal = false;
            this.OxygenAxis.Labels.DateTimeFormat = "ss.ffff";
            this.OxygenAxis.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.OxygenAxis.Labels.ValueFormat = "0.##";
            this.OxygenAxis.Maximum = 1D;
            this.OxygenAxis.Minimum = 0D;
            this.OxygenAxis.MinorTicks.Visible = false;
            this.OxygenAxis.OtherSide = true;
            this.OxygenAxis.RelativePosition = 5D;
            this.OxygenAxis.StartPosition = 3D;
            this.OxygenAxis.Ticks.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.OxygenAxis.TicksInner.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.OxygenAxis.Title.Angle = 90;
            this.OxygenAxis.Title.Caption = "O2";
            this.OxygenAxis.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.OxygenAxis.Title.Lines = new string[] {
        "O2"};
            this.OxygenAxis.ZPosition = 0D;
            // 
            // RPMAxis
            // 
            this.RPMAxis.AutomaticMinimum = false;
            this.RPMAxis.AxisPen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.RPMAxis.AxisPen.Width = 1;
            this.RPMAxis.EndPosition = 55D;
            this.RPMAxis.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.RPMAxis.Grid.Visible = false;
            this.RPMAxis.Grid.ZPosition = 0D;
            this.RPMAxis.Horizontal = false;
            this.RPMAxis.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.RPMAxis.Minimum = 0D;
            this.RPMAxis.MinorTicks.Visible = false;
            this.RPMAxis.OtherSide = false;
            this.RPMAxis.RelativePosition = 86D;
            this.RPMAxis.StartPosition = 3D;
            this.RPMAxis.Ticks.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.RPMAxis.Title.Angle = 90;
            this.RPMAxis.Title.Caption = "RPM";
            this.RPMAxis.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.RPMAxis.Title.Lines = new string[] {
        "RPM"};
            // 
            // TemperatureAxis
            // 
            this.TemperatureAxis.AutomaticMaximum = false;
            this.TemperatureAxis.AutomaticMinimum = false;
            this.TemperatureAxis.AxisPen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TemperatureAxis.AxisPen.Width = 1;
            this.TemperatureAxis.EndPosition = 55D;
            this.TemperatureAxis.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.TemperatureAxis.Grid.Visible = false;
            this.TemperatureAxis.Grid.ZPosition = 0D;
            this.TemperatureAxis.Horizontal = false;
            this.TemperatureAxis.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TemperatureAxis.Maximum = 110D;
            this.TemperatureAxis.Minimum = -30D;
            this.TemperatureAxis.MinorTicks.Visible = false;
            this.TemperatureAxis.OtherSide = true;
            this.TemperatureAxis.RelativePosition = 12D;
            this.TemperatureAxis.StartPosition = 3D;
            this.TemperatureAxis.TicksInner.Visible = false;
            this.TemperatureAxis.Title.Caption = "t°";
            this.TemperatureAxis.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TemperatureAxis.Title.Lines = new string[] {
        "t°"};
            this.TemperatureAxis.ZPosition = 0D;
            // 
            // AbsPressureAxis
            // 
            this.AbsPressureAxis.AutomaticMaximum = false;
            this.AbsPressureAxis.AutomaticMinimum = false;
            this.AbsPressureAxis.AxisPen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.AbsPressureAxis.AxisPen.Width = 1;
            this.AbsPressureAxis.Grid.Centered = true;
            this.AbsPressureAxis.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.AbsPressureAxis.Grid.Visible = false;
            this.AbsPressureAxis.Grid.ZPosition = 0D;
            this.AbsPressureAxis.Horizontal = false;
            this.AbsPressureAxis.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.AbsPressureAxis.Maximum = 1900D;
            this.AbsPressureAxis.Minimum = 200D;
            this.AbsPressureAxis.MinorTicks.Visible = false;
            this.AbsPressureAxis.OtherSide = true;
            this.AbsPressureAxis.RelativePosition = 7D;
            this.AbsPressureAxis.StartPosition = 60D;
            this.AbsPressureAxis.TicksInner.Visible = false;
            this.AbsPressureAxis.Title.Angle = 90;
            this.AbsPressureAxis.Title.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.AbsPressureAxis.Title.Caption = "MAP";
            this.AbsPressureAxis.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.AbsPressureAxis.Title.Lines = new string[] {
        "MAP"};
            this.AbsPressureAxis.ZPosition = 0D;
            // 
            // InjTimeAxis
            // 
            this.InjTimeAxis.AutomaticMaximum = false;
            this.InjTimeAxis.AutomaticMinimum = false;
            this.InjTimeAxis.AxisPen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.InjTimeAxis.AxisPen.Width = 1;
            this.InjTimeAxis.Grid.Centered = true;
            this.InjTimeAxis.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.InjTimeAxis.Grid.Visible = false;
            this.InjTimeAxis.Grid.ZPosition = 0D;
            this.InjTimeAxis.Horizontal = false;
            this.InjTimeAxis.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.InjTimeAxis.Maximum = 16D;
            this.InjTimeAxis.Minimum = 0D;
            this.InjTimeAxis.MinorTicks.Visible = false;
            this.InjTimeAxis.OtherSide = false;
            this.InjTimeAxis.RelativePosition = 5D;
            this.InjTimeAxis.StartPosition = 60D;
            this.InjTimeAxis.Ticks.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.InjTimeAxis.TicksInner.Visible = false;
            this.InjTimeAxis.Title.Angle = 90;
            this.InjTimeAxis.Title.Caption = "Inj time ms";
            this.InjTimeAxis.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.InjTimeAxis.Title.Lines = new string[] {
        "Inj time ms"};
            // 
            // CorrLT_CTAxis
            // 
            this.CorrLT_CTAxis.AutomaticMaximum = false;
            this.CorrLT_CTAxis.AutomaticMinimum = false;
            this.CorrLT_CTAxis.AxisPen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.CorrLT_CTAxis.AxisPen.Width = 1;
            this.CorrLT_CTAxis.Grid.Centered = true;
            this.CorrLT_CTAxis.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.CorrLT_CTAxis.Grid.Visible = false;
            this.CorrLT_CTAxis.Grid.ZPosition = 0D;
            this.CorrLT_CTAxis.Horizontal = false;
            this.CorrLT_CTAxis.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.CorrLT_CTAxis.Maximum = 75D;
            this.CorrLT_CTAxis.Minimum = -75D;
            this.CorrLT_CTAxis.MinorTicks.Visible = false;
            this.CorrLT_CTAxis.OtherSide = false;
            this.CorrLT_CTAxis.RelativePosition = 13D;
            this.CorrLT_CTAxis.StartPosition = 60D;
            this.CorrLT_CTAxis.Ticks.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.CorrLT_CTAxis.TicksInner.Visible = false;
            this.CorrLT_CTAxis.Title.Angle = 90;
            this.CorrLT_CTAxis.Title.Caption = "Inj corr";
            this.CorrLT_CTAxis.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.CorrLT_CTAxis.Title.Lines = new string[] {
        "Inj corr"};
            // 
            // VSSAxis
            // 
            this.VSSAxis.AutomaticMinimum = false;
            this.VSSAxis.AxisPen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.VSSAxis.AxisPen.Width = 1;
            this.VSSAxis.Grid.Centered = true;
            this.VSSAxis.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.VSSAxis.Grid.Visible = false;
            this.VSSAxis.Grid.ZPosition = 0D;
            this.VSSAxis.Horizontal = false;
            this.VSSAxis.Labels.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.VSSAxis.Minimum = 0D;
            this.VSSAxis.MinorTicks.Visible = false;
            this.VSSAxis.OtherSide = true;
            this.VSSAxis.RelativePosition = 12D;
            this.VSSAxis.StartPosition = 60D;
            this.VSSAxis.TicksInner.Visible = false;
            this.VSSAxis.Title.Angle = 90;
            this.VSSAxis.Title.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.VSSAxis.Title.Caption = "Speed";
            this.VSSAxis.Title.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.VSSAxis.Title.Lines = new string[] {
        "Speed"};
            this.VSSAxis.ZPosition = 0D;
            // 
            // SeriesOxygen
            // 
            this.SeriesOxygen.ColorEach = true;
            this.SeriesOxygen.CustomVertAxis = this.OxygenAxis;
            this.SeriesOxygen.DrawAllPoints = false;
            this.SeriesOxygen.LinePen.Color = System.Drawing.Color.Red;
            this.SeriesOxygen.LinePen.DashCap = System.Drawing.Drawing2D.DashCap.Triangle;
            this.SeriesOxygen.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.SeriesOxygen.Marks.Callout.ArrowHeadSize = 8;
            this.SeriesOxygen.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.SeriesOxygen.Marks.Callout.Distance = 0;
            this.SeriesOxygen.Marks.Callout.Draw3D = false;
            this.SeriesOxygen.Marks.Callout.Length = 10;
            this.SeriesOxygen.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.SeriesOxygen.Marks.Shadow.Visible = true;
            this.SeriesOxygen.Marks.Symbol.Shadow.Visible = true;
            this.SeriesOxygen.Title = "O2";
            this.SeriesOxygen.ValueFormat = "#.####";
            this.SeriesOxygen.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Custom;
            this.SeriesOxygen.XValues.DataMember = "X";
            this.SeriesOxygen.XValues.DateTime = true;
            this.SeriesOxygen.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.SeriesOxygen.YValues.DataMember = "Y";
            // 
            // SeriesRPM
            // 
            this.SeriesRPM.ColorEach = true;
            this.SeriesRPM.CustomVertAxis = this.RPMAxis;
            this.SeriesRPM.DrawAllPoints = false;
            this.SeriesRPM.LinePen.Color = System.Drawing.Color.Green;
            this.SeriesRPM.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.SeriesRPM.Marks.Callout.ArrowHeadSize = 8;
            this.SeriesRPM.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.SeriesRPM.Marks.Callout.Distance = 0;
            this.SeriesRPM.Marks.Callout.Draw3D = false;
            this.SeriesRPM.Marks.Callout.Length = 10;
            this.SeriesRPM.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.SeriesRPM.Marks.Shadow.Visible = true;
            this.SeriesRPM.Marks.Symbol.Shadow.Visible = true;
            this.SeriesRPM.Title = "RPM";
            this.SeriesRPM.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Custom;
            this.SeriesRPM.XValues.DataMember = "X";
            this.SeriesRPM.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.SeriesRPM.YValues.DataMember = "Y";
            // 
            // SeriesECT
            // 
            this.SeriesECT.ColorEach = true;
            this.SeriesECT.CustomVertAxis = this.TemperatureAxis;
            this.SeriesECT.DrawAllPoints = false;
            this.SeriesECT.LinePen.Color = System.Drawing.Color.Yellow;
            this.SeriesECT.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.SeriesECT.Marks.Callout.ArrowHeadSize = 8;
            this.SeriesECT.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.SeriesECT.Marks.Callout.Distance = 0;
            this.SeriesECT.Marks.Callout.Draw3D = false;
            this.SeriesECT.Marks.Callout.Length = 10;
            this.SeriesECT.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.SeriesECT.Marks.Shadow.Visible = true;
            this.SeriesECT.Marks.Symbol.Shadow.Visible = true;
            this.SeriesECT.Title = "ECT";
            this.SeriesECT.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Custom;
            this.SeriesECT.XValues.DataMember = "X";
            this.SeriesECT.XValues.DateTime = true;
            this.SeriesECT.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.SeriesECT.YValues.DataMember = "Y";
            // 
            // SeriesIAT
            // 
            this.SeriesIAT.ColorEach = true;
            this.SeriesIAT.CustomVertAxis = this.TemperatureAxis;
            this.SeriesIAT.DrawAllPoints = false;
            this.SeriesIAT.LinePen.Color = System.Drawing.Color.Blue;
            this.SeriesIAT.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.SeriesIAT.Marks.Callout.ArrowHeadSize = 8;
            this.SeriesIAT.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.SeriesIAT.Marks.Callout.Distance = 0;
            this.SeriesIAT.Marks.Callout.Draw3D = false;
            this.SeriesIAT.Marks.Callout.Length = 10;
            this.SeriesIAT.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.SeriesIAT.Marks.Shadow.Visible = true;
            this.SeriesIAT.Marks.Symbol.Shadow.Visible = true;
            this.SeriesIAT.Title = "IAT";
            this.SeriesIAT.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Custom;
            this.SeriesIAT.XValues.DataMember = "X";
            this.SeriesIAT.XValues.DateTime = true;
            this.SeriesIAT.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.SeriesIAT.YValues.DataMember = "Y";
            // 
            // SeriesMAP
            // 
            this.SeriesMAP.ColorEach = true;
            this.SeriesMAP.CustomVertAxis = this.AbsPressureAxis;
            this.SeriesMAP.DrawAllPoints = false;
            this.SeriesMAP.LinePen.Color = System.Drawing.Color.White;
            this.SeriesMAP.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.SeriesMAP.Marks.Callout.ArrowHeadSize = 8;
            this.SeriesMAP.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.SeriesMAP.Marks.Callout.Distance = 0;
            this.SeriesMAP.Marks.Callout.Draw3D = false;
            this.SeriesMAP.Marks.Callout.Length = 10;
            this.SeriesMAP.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.SeriesMAP.Marks.Shadow.Visible = true;
            this.SeriesMAP.Marks.Symbol.Shadow.Visible = true;
            this.SeriesMAP.Title = "MAP";
            this.SeriesMAP.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Custom;
            this.SeriesMAP.XValues.DataMember = "X";
            this.SeriesMAP.XValues.DateTime = true;
            this.SeriesMAP.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.SeriesMAP.YValues.DataMember = "Y";
            // 
            // SeriesInjTime
            // 
            this.SeriesInjTime.ColorEach = true;
            this.SeriesInjTime.CustomVertAxis = this.InjTimeAxis;
            this.SeriesInjTime.DrawAllPoints = false;
            this.SeriesInjTime.LinePen.Color = System.Drawing.Color.Gray;
            this.SeriesInjTime.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.SeriesInjTime.Marks.Callout.ArrowHeadSize = 8;
            this.SeriesInjTime.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.SeriesInjTime.Marks.Callout.Distance = 0;
            this.SeriesInjTime.Marks.Callout.Draw3D = false;
            this.SeriesInjTime.Marks.Callout.Length = 10;
            this.SeriesInjTime.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.SeriesInjTime.Marks.Shadow.Visible = true;
            this.SeriesInjTime.Marks.Symbol.Shadow.Visible = true;
            this.SeriesInjTime.Title = "InjTime";
            this.SeriesInjTime.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Custom;
            this.SeriesInjTime.XValues.DataMember = "X";
            this.SeriesInjTime.XValues.DateTime = true;
            this.SeriesInjTime.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.SeriesInjTime.YValues.DataMember = "Y";
            // 
            // SeriesCorrCT
            // 
            this.SeriesCorrCT.ColorEach = true;
            this.SeriesCorrCT.CustomVertAxis = this.CorrLT_CTAxis;
            this.SeriesCorrCT.DrawAllPoints = false;
            this.SeriesCorrCT.LinePen.Color = System.Drawing.Color.Fuchsia;
            this.SeriesCorrCT.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.SeriesCorrCT.Marks.Callout.ArrowHeadSize = 8;
            this.SeriesCorrCT.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.SeriesCorrCT.Marks.Callout.Distance = 0;
            this.SeriesCorrCT.Marks.Callout.Draw3D = false;
            this.SeriesCorrCT.Marks.Callout.Length = 10;
            this.SeriesCorrCT.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.SeriesCorrCT.Marks.Shadow.Visible = true;
            this.SeriesCorrCT.Marks.Symbol.Shadow.Visible = true;
            this.SeriesCorrCT.Title = "CorrCT";
            this.SeriesCorrCT.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Custom;
            this.SeriesCorrCT.XValues.DataMember = "X";
            this.SeriesCorrCT.XValues.DateTime = true;
            this.SeriesCorrCT.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.SeriesCorrCT.YValues.DataMember = "Y";
            // 
            // SeriesCorrLT
            // 
            this.SeriesCorrLT.ColorEach = true;
            this.SeriesCorrLT.CustomVertAxis = this.CorrLT_CTAxis;
            this.SeriesCorrLT.DrawAllPoints = false;
            this.SeriesCorrLT.LinePen.Color = System.Drawing.Color.Teal;
            this.SeriesCorrLT.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.SeriesCorrLT.Marks.Callout.ArrowHeadSize = 8;
            this.SeriesCorrLT.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.SeriesCorrLT.Marks.Callout.Distance = 0;
            this.SeriesCorrLT.Marks.Callout.Draw3D = false;
            this.SeriesCorrLT.Marks.Callout.Length = 10;
            this.SeriesCorrLT.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.SeriesCorrLT.Marks.Shadow.Visible = true;
            this.SeriesCorrLT.Marks.Symbol.Shadow.Visible = true;
            this.SeriesCorrLT.Title = "CorrLT";
            this.SeriesCorrLT.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Custom;
            this.SeriesCorrLT.XValues.DataMember = "X";
            this.SeriesCorrLT.XValues.DateTime = true;
            this.SeriesCorrLT.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.SeriesCorrLT.YValues.DataMember = "Y";
            // 
            // SeriesVSS
            // 
            this.SeriesVSS.CustomVertAxis = this.VSSAxis;
            this.SeriesVSS.DrawAllPoints = false;
            this.SeriesVSS.LinePen.Color = System.Drawing.Color.Navy;
            this.SeriesVSS.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.SeriesVSS.Marks.Callout.ArrowHeadSize = 8;
            this.SeriesVSS.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.SeriesVSS.Marks.Callout.Distance = 0;
            this.SeriesVSS.Marks.Callout.Draw3D = false;
            this.SeriesVSS.Marks.Callout.Length = 10;
            this.SeriesVSS.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.SeriesVSS.Marks.Shadow.Visible = true;
            this.SeriesVSS.Marks.Symbol.Shadow.Visible = true;
            this.SeriesVSS.Title = "Speed";
            this.SeriesVSS.VertAxis = Steema.TeeChart.Styles.VerticalAxis.Custom;
            this.SeriesVSS.Visible = false;
            this.SeriesVSS.XValues.DataMember = "X";
            this.SeriesVSS.XValues.DateTime = true;
            this.SeriesVSS.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.SeriesVSS.YValues.DataMember = "Y";
            // 
            // BtnESCorrCoeffEdit
            // 
            this.BtnESCorrCoeffEdit.Enabled = false;
            this.BtnESCorrCoeffEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnESCorrCoeffEdit.ImageIndex = 9;
            this.BtnESCorrCoeffEdit.ImageList = this.BtnImageList;
            this.BtnESCorrCoeffEdit.Location = new System.Drawing.Point(209, 46);
            this.BtnESCorrCoeffEdit.Name = "BtnESCorrCoeffEdit";
            this.BtnESCorrCoeffEdit.Size = new System.Drawing.Size(113, 40);
            this.BtnESCorrCoeffEdit.TabIndex = 76;
            this.BtnESCorrCoeffEdit.Text = "Поправки";
            this.BtnESCorrCoeffEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.BtnESCorrCoeffEdit, "Ввод поправок расчета пути и расхода");
            this.BtnESCorrCoeffEdit.UseVisualStyleBackColor = true;
            this.BtnESCorrCoeffEdit.Click += new System.EventHandler(this.BtnESCorrCoeffEdit_Click);
            // 
            // BtnImageList
            // 
            this.BtnImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("BtnImageList.ImageStream")));
            this.BtnImageList.TransparentColor = System.Drawing.Color.White;
            this.BtnImageList.Images.SetKeyName(0, "refresh.bmp");
            this.BtnImageList.Images.SetKeyName(1, "scroll_delete.ico");
            this.BtnImageList.Images.SetKeyName(2, "plug_delete.png");
            this.BtnImageList.Images.SetKeyName(3, "plug.png");
            this.BtnImageList.Images.SetKeyName(4, "cpu_view.png");
            this.BtnImageList.Images.SetKeyName(5, "cpu_stop.png");
            this.BtnImageList.Images.SetKeyName(6, "delete.bmp");
            this.BtnImageList.Images.SetKeyName(7, "resource3.bmp");
            this.BtnImageList.Images.SetKeyName(8, "ActivityDisable.bmp");
            this.BtnImageList.Images.SetKeyName(9, "SpecialSettings.png");
            // 
            // StatusBar
            // 
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LblStatus,
            this.LblLoadHistory,
            this.StripProgressBarLoadHistory,
            this.BtnFileOperationPlay,
            this.BtnFileOperationStop,
            this.BtnFileOperationPause});
            this.StatusBar.Location = new System.Drawing.Point(0, 517);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(865, 25);
            this.StatusBar.TabIndex = 0;
            this.StatusBar.Text = "statusStrip1";
            // 
            // LblStatus
            // 
            this.LblStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.LblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblStatus.ForeColor = System.Drawing.Color.Navy;
            this.LblStatus.Image = ((System.Drawing.Image)(resources.GetObject("LblStatus.Image")));
            this.LblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblStatus.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(161, 20);
            this.LblStatus.Text = "Состояние: отключено";
            this.LblStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // LblLoadHistory
            // 
            this.LblLoadHistory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblLoadHistory.ForeColor = System.Drawing.Color.Maroon;
            this.LblLoadHistory.Name = "LblLoadHistory";
            this.LblLoadHistory.Size = new System.Drawing.Size(111, 20);
            this.LblLoadHistory.Text = "Загрузка данных";
            this.LblLoadHistory.Visible = false;
            // 
            // StripProgressBarLoadHistory
            // 
            this.StripProgressBarLoadHistory.Name = "StripProgressBarLoadHistory";
            this.StripProgressBarLoadHistory.Size = new System.Drawing.Size(100, 19);
            this.StripProgressBarLoadHistory.Step = 1;
            this.StripProgressBarLoadHistory.Value = 53;
            this.StripProgressBarLoadHistory.Visible = false;
            // 
            // BtnFileOperationPlay
            // 
            this.BtnFileOperationPlay.AutoToolTip = true;
            this.BtnFileOperationPlay.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.BtnFileOperationPlay.Image = ((System.Drawing.Image)(resources.GetObject("BtnFileOperationPlay.Image")));
            this.BtnFileOperationPlay.IsLink = true;
            this.BtnFileOperationPlay.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.BtnFileOperationPlay.Name = "BtnFileOperationPlay";
            this.BtnFileOperationPlay.Size = new System.Drawing.Size(20, 20);
            this.BtnFileOperationPlay.ToolTipText = "Продолжить чтение файла ";
            this.BtnFileOperationPlay.Click += new System.EventHandler(this.BtnFileOperation_Click);
            // 
            // BtnFileOperationStop
            // 
            this.BtnFileOperationStop.AutoToolTip = true;
            this.BtnFileOperationStop.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.BtnFileOperationStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnFileOperationStop.Image = ((System.Drawing.Image)(resources.GetObject("BtnFileOperationStop.Image")));
            this.BtnFileOperationStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnFileOperationStop.IsLink = true;
            this.BtnFileOperationStop.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.BtnFileOperationStop.Name = "BtnFileOperationStop";
            this.BtnFileOperationStop.Size = new System.Drawing.Size(20, 20);
            this.BtnFileOperationStop.Text = "toolStripSplitButton1";
            this.BtnFileOperationStop.ToolTipText = "Остановить чтение файла";
            this.BtnFileOperationStop.Click += new System.EventHandler(this.BtnFileOperation_Click);
            // 
            // BtnFileOperationPause
            // 
            this.BtnFileOperationPause.AutoToolTip = true;
            this.BtnFileOperationPause.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.BtnFileOperationPause.Image = ((System.Drawing.Image)(resources.GetObject("BtnFileOperationPause.Image")));
            this.BtnFileOperationPause.IsLink = true;
            this.BtnFileOperationPause.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.BtnFileOperationPause.Name = "BtnFileOperationPause";
            this.BtnFileOperationPause.Size = new System.Drawing.Size(20, 20);
            this.BtnFileOperationPause.ToolTipText = "Временно приостановить чтение файла";
            this.BtnFileOperationPause.Click += new System.EventHandler(this.BtnFileOperation_Click);
            // 
            // GBoxECUSettings
            // 
            this.GBoxECUSettings.Controls.Add(this.ChBoxECUSettingsHILOBytesOrder);
            this.GBoxECUSettings.Controls.Add(this.ComboECUSettingsO2);
            this.GBoxECUSettings.Controls.Add(this.LblECUSettingsO2);
            this.GBoxECUSettings.Controls.Add(this.ComboECUSettingsRPM);
            this.GBoxECUSettings.Controls.Add(this.LblECUSettingsRPM);
            this.GBoxECUSettings.Location = new System.Drawing.Point(3, 277);
            this.GBoxECUSettings.Name = "GBoxECUSettings";
            this.GBoxECUSettings.Size = new System.Drawing.Size(368, 104);
            this.GBoxECUSettings.TabIndex = 3;
            this.GBoxECUSettings.TabStop = false;
            this.GBoxECUSettings.Text = "Настройка типа  ECU";
            // 
            // ChBoxECUSettingsHILOBytesOrder
            // 
            this.ChBoxECUSettingsHILOBytesOrder.AutoSize = true;
            this.ChBoxECUSettingsHILOBytesOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChBoxECUSettingsHILOBytesOrder.ForeColor = System.Drawing.Color.Navy;
            this.ChBoxECUSettingsHILOBytesOrder.Location = new System.Drawing.Point(9, 73);
            this.ChBoxECUSettingsHILOBytesOrder.Name = "ChBoxECUSettingsHILOBytesOrder";
            this.ChBoxECUSettingsHILOBytesOrder.Size = new System.Drawing.Size(347, 17);
            this.ChBoxECUSettingsHILOBytesOrder.TabIndex = 70;
            this.ChBoxECUSettingsHILOBytesOrder.Text = "Обратный порядок байтов для скорости и t форсунок";
            this.ChBoxECUSettingsHILOBytesOrder.UseVisualStyleBackColor = true;
            this.ChBoxECUSettingsHILOBytesOrder.CheckedChanged += new System.EventHandler(this.ChBoxECUSettingsHILOBytesOrder_CheckedChanged);
            // 
            // ComboECUSettingsO2
            // 
            this.ComboECUSettingsO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboECUSettingsO2.ForeColor = System.Drawing.Color.Navy;
            this.ComboECUSettingsO2.FormattingEnabled = true;
            this.ComboECUSettingsO2.Items.AddRange(new object[] {
            "Oxygen",
            "LAF"});
            this.ComboECUSettingsO2.Location = new System.Drawing.Point(81, 46);
            this.ComboECUSettingsO2.Name = "ComboECUSettingsO2";
            this.ComboECUSettingsO2.Size = new System.Drawing.Size(67, 21);
            this.ComboECUSettingsO2.TabIndex = 69;
            this.ComboECUSettingsO2.SelectedIndexChanged += new System.EventHandler(this.ComboECUSettings_SelectedIndexChanged);
            // 
            // LblECUSettingsO2
            // 
            this.LblECUSettingsO2.AutoSize = true;
            this.LblECUSettingsO2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblECUSettingsO2.ForeColor = System.Drawing.Color.Navy;
            this.LblECUSettingsO2.Location = new System.Drawing.Point(6, 48);
            this.LblECUSettingsO2.Name = "LblECUSettingsO2";
            this.LblECUSettingsO2.Size = new System.Drawing.Size(22, 13);
            this.LblECUSettingsO2.TabIndex = 68;
            this.LblECUSettingsO2.Text = "O2";
            // 
            // ComboECUSettingsRPM
            // 
            this.ComboECUSettingsRPM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboECUSettingsRPM.ForeColor = System.Drawing.Color.Navy;
            this.ComboECUSettingsRPM.FormattingEnabled = true;
            this.ComboECUSettingsRPM.Items.AddRange(new object[] {
            "OBD0",
            "OBD1",
            "OBD2a",
            "Другое"});
            this.ComboECUSettingsRPM.Location = new System.Drawing.Point(81, 19);
            this.ComboECUSettingsRPM.Name = "ComboECUSettingsRPM";
            this.ComboECUSettingsRPM.Size = new System.Drawing.Size(67, 21);
            this.ComboECUSettingsRPM.TabIndex = 67;
            this.ComboECUSettingsRPM.SelectedIndexChanged += new System.EventHandler(this.ComboECUSettings_SelectedIndexChanged);
            // 
            // LblECUSettingsRPM
            // 
            this.LblECUSettingsRPM.AutoSize = true;
            this.LblECUSettingsRPM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblECUSettingsRPM.ForeColor = System.Drawing.Color.Navy;
            this.LblECUSettingsRPM.Location = new System.Drawing.Point(6, 21);
            this.LblECUSettingsRPM.Name = "LblECUSettingsRPM";
            this.LblECUSettingsRPM.Size = new System.Drawing.Size(64, 13);
            this.LblECUSettingsRPM.TabIndex = 66;
            this.LblECUSettingsRPM.Text = "Тахометр";
            // 
            // GBoxLogMode
            // 
            this.GBoxLogMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxLogMode.Controls.Add(this.TBoxOBDCustomModeText);
            this.GBoxLogMode.Controls.Add(this.RBtnLogCustom);
            this.GBoxLogMode.Controls.Add(this.RBtnLogFast);
            this.GBoxLogMode.Controls.Add(this.RBtnLogAllData);
            this.GBoxLogMode.Location = new System.Drawing.Point(3, 152);
            this.GBoxLogMode.Name = "GBoxLogMode";
            this.GBoxLogMode.Size = new System.Drawing.Size(856, 123);
            this.GBoxLogMode.TabIndex = 2;
            this.GBoxLogMode.TabStop = false;
            this.GBoxLogMode.Text = "Режим работы";
            // 
            // TBoxOBDCustomModeText
            // 
            this.TBoxOBDCustomModeText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TBoxOBDCustomModeText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TBoxOBDCustomModeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TBoxOBDCustomModeText.ForeColor = System.Drawing.Color.Red;
            this.TBoxOBDCustomModeText.Location = new System.Drawing.Point(6, 97);
            this.TBoxOBDCustomModeText.Name = "TBoxOBDCustomModeText";
            this.TBoxOBDCustomModeText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBoxOBDCustomModeText.Size = new System.Drawing.Size(844, 20);
            this.TBoxOBDCustomModeText.TabIndex = 3;
            this.TBoxOBDCustomModeText.TextChanged += new System.EventHandler(this.TBoxOBDCustomModeText_TextChanged);
            this.TBoxOBDCustomModeText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBoxOBDCustomModeText_KeyPress);
            // 
            // RBtnLogCustom
            // 
            this.RBtnLogCustom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RBtnLogCustom.ForeColor = System.Drawing.Color.Navy;
            this.RBtnLogCustom.Location = new System.Drawing.Point(10, 59);
            this.RBtnLogCustom.Name = "RBtnLogCustom";
            this.RBtnLogCustom.Size = new System.Drawing.Size(380, 35);
            this.RBtnLogCustom.TabIndex = 2;
            this.RBtnLogCustom.TabStop = true;
            this.RBtnLogCustom.Text = "Ручная настройка (смещение и количество байт в HEX виде). Разделять пробелом. Пример: 0010 1020";
            this.RBtnLogCustom.UseVisualStyleBackColor = true;
            this.RBtnLogCustom.CheckedChanged += new System.EventHandler(this.RBtnLogDataMode_CheckedChanged);
            // 
            // RBtnLogFast
            // 
            this.RBtnLogFast.AutoSize = true;
            this.RBtnLogFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RBtnLogFast.ForeColor = System.Drawing.Color.Navy;
            this.RBtnLogFast.Location = new System.Drawing.Point(10, 42);
            this.RBtnLogFast.Name = "RBtnLogFast";
            this.RBtnLogFast.Size = new System.Drawing.Size(294, 17);
            this.RBtnLogFast.TabIndex = 1;
            this.RBtnLogFast.TabStop = true;
            this.RBtnLogFast.Text = "Читать только парамерты работы двигателя";
            this.RBtnLogFast.UseVisualStyleBackColor = true;
            this.RBtnLogFast.CheckedChanged += new System.EventHandler(this.RBtnLogDataMode_CheckedChanged);
            // 
            // RBtnLogAllData
            // 
            this.RBtnLogAllData.AutoSize = true;
            this.RBtnLogAllData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RBtnLogAllData.ForeColor = System.Drawing.Color.Navy;
            this.RBtnLogAllData.Location = new System.Drawing.Point(10, 19);
            this.RBtnLogAllData.Name = "RBtnLogAllData";
            this.RBtnLogAllData.Size = new System.Drawing.Size(162, 17);
            this.RBtnLogAllData.TabIndex = 0;
            this.RBtnLogAllData.TabStop = true;
            this.RBtnLogAllData.Text = "Читать все (медленно)";
            this.RBtnLogAllData.UseVisualStyleBackColor = true;
            this.RBtnLogAllData.CheckedChanged += new System.EventHandler(this.RBtnLogDataMode_CheckedChanged);
            // 
            // GBoxChartsSettings
            // 
            this.GBoxChartsSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxChartsSettings.Controls.Add(this.ChBoxPaintCharts);
            this.GBoxChartsSettings.Controls.Add(this.ChBoxScrollIfZoomed);
            this.GBoxChartsSettings.Location = new System.Drawing.Point(3, 98);
            this.GBoxChartsSettings.Name = "GBoxChartsSettings";
            this.GBoxChartsSettings.Size = new System.Drawing.Size(856, 52);
            this.GBoxChartsSettings.TabIndex = 1;
            this.GBoxChartsSettings.TabStop = false;
            this.GBoxChartsSettings.Text = "Графики";
            // 
            // ChBoxPaintCharts
            // 
            this.ChBoxPaintCharts.AutoSize = true;
            this.ChBoxPaintCharts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChBoxPaintCharts.ForeColor = System.Drawing.Color.Navy;
            this.ChBoxPaintCharts.Location = new System.Drawing.Point(10, 19);
            this.ChBoxPaintCharts.Name = "ChBoxPaintCharts";
            this.ChBoxPaintCharts.Size = new System.Drawing.Size(138, 17);
            this.ChBoxPaintCharts.TabIndex = 1;
            this.ChBoxPaintCharts.Text = "Выводить графики";
            this.ChBoxPaintCharts.UseVisualStyleBackColor = true;
            this.ChBoxPaintCharts.CheckedChanged += new System.EventHandler(this.ChBoxChartSettings_CheckedChanged);
            // 
            // ChBoxScrollIfZoomed
            // 
            this.ChBoxScrollIfZoomed.AutoSize = true;
            this.ChBoxScrollIfZoomed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChBoxScrollIfZoomed.ForeColor = System.Drawing.Color.Navy;
            this.ChBoxScrollIfZoomed.Location = new System.Drawing.Point(160, 19);
            this.ChBoxScrollIfZoomed.Name = "ChBoxScrollIfZoomed";
            this.ChBoxScrollIfZoomed.Size = new System.Drawing.Size(290, 17);
            this.ChBoxScrollIfZoomed.TabIndex = 0;
            this.ChBoxScrollIfZoomed.Text = "Прокрутка графиков (если есть выделение)";
            this.ChBoxScrollIfZoomed.UseVisualStyleBackColor = true;
            this.ChBoxScrollIfZoomed.CheckedChanged += new System.EventHandler(this.ChBoxChartSettings_CheckedChanged);
            // 
            // GBoxConnectionSettings
            // 
            this.GBoxConnectionSettings.Controls.Add(this.ChBoxAutoLoadOnEnter);
            this.GBoxConnectionSettings.Controls.Add(this.ChBoxAutoSaveOnExit);
            this.GBoxConnectionSettings.Controls.Add(this.ComboCOMPort);
            this.GBoxConnectionSettings.Controls.Add(this.LblComPort);
            this.GBoxConnectionSettings.Location = new System.Drawing.Point(3, 4);
            this.GBoxConnectionSettings.Name = "GBoxConnectionSettings";
            this.GBoxConnectionSettings.Size = new System.Drawing.Size(248, 92);
            this.GBoxConnectionSettings.TabIndex = 0;
            this.GBoxConnectionSettings.TabStop = false;
            this.GBoxConnectionSettings.Text = "Подключение и работа";
            // 
            // ChBoxAutoLoadOnEnter
            // 
            this.ChBoxAutoLoadOnEnter.AutoSize = true;
            this.ChBoxAutoLoadOnEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChBoxAutoLoadOnEnter.ForeColor = System.Drawing.Color.Navy;
            this.ChBoxAutoLoadOnEnter.Location = new System.Drawing.Point(9, 67);
            this.ChBoxAutoLoadOnEnter.Name = "ChBoxAutoLoadOnEnter";
            this.ChBoxAutoLoadOnEnter.Size = new System.Drawing.Size(200, 17);
            this.ChBoxAutoLoadOnEnter.TabIndex = 67;
            this.ChBoxAutoLoadOnEnter.Text = "Загружать данные при входе";
            this.ChBoxAutoLoadOnEnter.UseVisualStyleBackColor = true;
            this.ChBoxAutoLoadOnEnter.CheckedChanged += new System.EventHandler(this.ChBoxAutoSaveLoad_CheckedChanged);
            // 
            // ChBoxAutoSaveOnExit
            // 
            this.ChBoxAutoSaveOnExit.AutoSize = true;
            this.ChBoxAutoSaveOnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChBoxAutoSaveOnExit.ForeColor = System.Drawing.Color.Navy;
            this.ChBoxAutoSaveOnExit.Location = new System.Drawing.Point(9, 46);
            this.ChBoxAutoSaveOnExit.Name = "ChBoxAutoSaveOnExit";
            this.ChBoxAutoSaveOnExit.Size = new System.Drawing.Size(208, 17);
            this.ChBoxAutoSaveOnExit.TabIndex = 66;
            this.ChBoxAutoSaveOnExit.Text = "Сохранять данные при выходе";
            this.ChBoxAutoSaveOnExit.UseVisualStyleBackColor = true;
            this.ChBoxAutoSaveOnExit.CheckedChanged += new System.EventHandler(this.ChBoxAutoSaveLoad_CheckedChanged);
            // 
            // ComboCOMPort
            // 
            this.ComboCOMPort.ForeColor = System.Drawing.Color.Navy;
            this.ComboCOMPort.FormattingEnabled = true;
            this.ComboCOMPort.Location = new System.Drawing.Point(160, 18);
            this.ComboCOMPort.Name = "ComboCOMPort";
            this.ComboCOMPort.Size = new System.Drawing.Size(77, 21);
            this.ComboCOMPort.TabIndex = 65;
            this.ComboCOMPort.TextUpdate += new System.EventHandler(this.ComboCOMPort_TextUpdate);
            this.ComboCOMPort.DropDown += new System.EventHandler(this.ComboCOMPort_DropDown);
            this.ComboCOMPort.TextChanged += new System.EventHandler(this.ComboCOMPort_TextUpdate);
            // 
            // LblComPort
            // 
            this.LblComPort.AutoSize = true;
            this.LblComPort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblComPort.ForeColor = System.Drawing.Color.Navy;
            this.LblComPort.Location = new System.Drawing.Point(6, 21);
            this.LblComPort.Name = "LblComPort";
            this.LblComPort.Size = new System.Drawing.Size(148, 13);
            this.LblComPort.TabIndex = 64;
            this.LblComPort.Text = "COM порт подключения";
            // 
            // LogGrid
            // 
            this.LogGrid.ActivePage = 0;
            this.LogGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LogGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogGrid.Location = new System.Drawing.Point(1, 1);
            this.LogGrid.Name = "LogGrid";
            this.LogGrid.Pages.AddRange(new EvmeNex.tScrollPage[] {
            this.LogPage});
            this.LogGrid.Size = new System.Drawing.Size(256, 495);
            this.LogGrid.TabIndex = 0;
            this.LogGrid.VisibleButtons = true;
            // 
            // LogPage
            // 
            this.LogPage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LogPage.BackColor = System.Drawing.Color.White;
            this.LogPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LogPage.Buttons = new string[0];
            this.LogPage.Caption = "tScrollPage";
            this.LogPage.ColumnAutoSize = true;
            this.LogPage.Columns.AddRange(new EvmeNex.ColumnInfo[] {
            ((EvmeNex.ColumnInfo)(resources.GetObject("LogPage.Columns"))),
            ((EvmeNex.ColumnInfo)(resources.GetObject("LogPage.Columns1")))});
            this.LogPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogPage.Filter = "";
            this.LogPage.FullRowSelect = true;
            this.LogPage.ItemsCount = 0;
            this.LogPage.ListAutoScroll = true;
            this.LogPage.Location = new System.Drawing.Point(0, 0);
            this.LogPage.MaxRowCount = -1;
            this.LogPage.MinUpdateTime = 500;
            this.LogPage.Name = "LogPage";
            this.LogPage.ShowGrid = true;
            this.LogPage.Size = new System.Drawing.Size(254, 456);
            this.LogPage.StatusVisible = true;
            this.LogPage.TabIndex = 1;
            this.LogPage.UseFilter = false;
            // 
            // GBoxSensors
            // 
            this.GBoxSensors.Controls.Add(this.SensorsChart);
            this.GBoxSensors.Controls.Add(this.ScrollBarSeries);
            this.GBoxSensors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GBoxSensors.Location = new System.Drawing.Point(1, 1);
            this.GBoxSensors.Name = "GBoxSensors";
            this.GBoxSensors.Size = new System.Drawing.Size(861, 454);
            this.GBoxSensors.TabIndex = 0;
            this.GBoxSensors.TabStop = false;
            this.GBoxSensors.Text = "Временные графики";
            // 
            // ScrollBarSeries
            // 
            this.ScrollBarSeries.Dock = System.Windows.Forms.DockStyle.Top;
            this.ScrollBarSeries.Location = new System.Drawing.Point(3, 16);
            this.ScrollBarSeries.Name = "ScrollBarSeries";
            this.ScrollBarSeries.Size = new System.Drawing.Size(855, 15);
            this.ScrollBarSeries.TabIndex = 1;
            this.ScrollBarSeries.ValueChanged += new System.EventHandler(this.ScrollBarSeries_ValueChanged);
            this.ScrollBarSeries.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBarSeries_Scroll);
            // 
            // LblIngForward
            // 
            this.LblIngForward.AutoSize = true;
            this.LblIngForward.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblIngForward.ForeColor = System.Drawing.Color.Gold;
            this.LblIngForward.Location = new System.Drawing.Point(503, 238);
            this.LblIngForward.Name = "LblIngForward";
            this.LblIngForward.Size = new System.Drawing.Size(136, 13);
            this.LblIngForward.TabIndex = 67;
            this.LblIngForward.Text = "Опережение зажигания °";
            // 
            // LblBATValue
            // 
            this.LblBATValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblBATValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblBATValue.ForeColor = System.Drawing.Color.PowderBlue;
            this.LblBATValue.Location = new System.Drawing.Point(195, 287);
            this.LblBATValue.Name = "LblBATValue";
            this.LblBATValue.Size = new System.Drawing.Size(56, 21);
            this.LblBATValue.TabIndex = 66;
            this.LblBATValue.Text = "0";
            // 
            // LblBAT
            // 
            this.LblBAT.AutoSize = true;
            this.LblBAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblBAT.ForeColor = System.Drawing.Color.Gold;
            this.LblBAT.Location = new System.Drawing.Point(116, 289);
            this.LblBAT.Name = "LblBAT";
            this.LblBAT.Size = new System.Drawing.Size(61, 16);
            this.LblBAT.TabIndex = 65;
            this.LblBAT.Text = "Сеть V.";
            // 
            // LblInjTimeValue
            // 
            this.LblInjTimeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblInjTimeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblInjTimeValue.ForeColor = System.Drawing.Color.Gold;
            this.LblInjTimeValue.Location = new System.Drawing.Point(394, 261);
            this.LblInjTimeValue.Name = "LblInjTimeValue";
            this.LblInjTimeValue.Size = new System.Drawing.Size(55, 21);
            this.LblInjTimeValue.TabIndex = 64;
            this.LblInjTimeValue.Text = "0";
            // 
            // LblInjTime
            // 
            this.LblInjTime.AutoSize = true;
            this.LblInjTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblInjTime.ForeColor = System.Drawing.Color.Gold;
            this.LblInjTime.Location = new System.Drawing.Point(259, 262);
            this.LblInjTime.Name = "LblInjTime";
            this.LblInjTime.Size = new System.Drawing.Size(135, 16);
            this.LblInjTime.TabIndex = 63;
            this.LblInjTime.Text = "Время  форсунки";
            // 
            // LblCorrCT
            // 
            this.LblCorrCT.AutoSize = true;
            this.LblCorrCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblCorrCT.ForeColor = System.Drawing.Color.Gold;
            this.LblCorrCT.Location = new System.Drawing.Point(503, 71);
            this.LblCorrCT.Name = "LblCorrCT";
            this.LblCorrCT.Size = new System.Drawing.Size(152, 13);
            this.LblCorrCT.TabIndex = 61;
            this.LblCorrCT.Text = "Коррекция краткосрочная %";
            // 
            // LblO2Value
            // 
            this.LblO2Value.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblO2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblO2Value.ForeColor = System.Drawing.Color.PowderBlue;
            this.LblO2Value.Location = new System.Drawing.Point(394, 287);
            this.LblO2Value.Name = "LblO2Value";
            this.LblO2Value.Size = new System.Drawing.Size(55, 21);
            this.LblO2Value.TabIndex = 60;
            this.LblO2Value.Text = "0";
            // 
            // LblO2
            // 
            this.LblO2.AutoSize = true;
            this.LblO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblO2.ForeColor = System.Drawing.Color.Gold;
            this.LblO2.Location = new System.Drawing.Point(362, 286);
            this.LblO2.Name = "LblO2";
            this.LblO2.Size = new System.Drawing.Size(32, 20);
            this.LblO2.TabIndex = 59;
            this.LblO2.Text = "О2";
            // 
            // LblCorrLT
            // 
            this.LblCorrLT.AutoSize = true;
            this.LblCorrLT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblCorrLT.ForeColor = System.Drawing.Color.Gold;
            this.LblCorrLT.Location = new System.Drawing.Point(503, 157);
            this.LblCorrLT.Name = "LblCorrLT";
            this.LblCorrLT.Size = new System.Drawing.Size(146, 13);
            this.LblCorrLT.TabIndex = 57;
            this.LblCorrLT.Text = "Коррекция долгосрочная %";
            // 
            // LblSensorIATValue
            // 
            this.LblSensorIATValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblSensorIATValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblSensorIATValue.ForeColor = System.Drawing.Color.PowderBlue;
            this.LblSensorIATValue.Location = new System.Drawing.Point(59, 22);
            this.LblSensorIATValue.Name = "LblSensorIATValue";
            this.LblSensorIATValue.Size = new System.Drawing.Size(47, 17);
            this.LblSensorIATValue.TabIndex = 56;
            this.LblSensorIATValue.Text = "0";
            this.toolTip.SetToolTip(this.LblSensorIATValue, "Температура атмосферы");
            // 
            // LblSensorIAT
            // 
            this.LblSensorIAT.AutoSize = true;
            this.LblSensorIAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblSensorIAT.ForeColor = System.Drawing.Color.Gold;
            this.LblSensorIAT.Location = new System.Drawing.Point(60, 5);
            this.LblSensorIAT.Name = "LblSensorIAT";
            this.LblSensorIAT.Size = new System.Drawing.Size(37, 16);
            this.LblSensorIAT.TabIndex = 55;
            this.LblSensorIAT.Text = "t Atm";
            this.toolTip.SetToolTip(this.LblSensorIAT, "Температура атмосферы");
            // 
            // LblSensorECTValue
            // 
            this.LblSensorECTValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblSensorECTValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblSensorECTValue.ForeColor = System.Drawing.Color.PowderBlue;
            this.LblSensorECTValue.Location = new System.Drawing.Point(9, 22);
            this.LblSensorECTValue.Name = "LblSensorECTValue";
            this.LblSensorECTValue.Size = new System.Drawing.Size(47, 17);
            this.LblSensorECTValue.TabIndex = 54;
            this.LblSensorECTValue.Text = "0";
            this.toolTip.SetToolTip(this.LblSensorECTValue, "Температура охлаждающей жидкости");
            // 
            // LblSensorECT
            // 
            this.LblSensorECT.AutoSize = true;
            this.LblSensorECT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblSensorECT.ForeColor = System.Drawing.Color.Gold;
            this.LblSensorECT.Location = new System.Drawing.Point(10, 5);
            this.LblSensorECT.Name = "LblSensorECT";
            this.LblSensorECT.Size = new System.Drawing.Size(38, 16);
            this.LblSensorECT.TabIndex = 53;
            this.LblSensorECT.Text = "t Eng";
            this.toolTip.SetToolTip(this.LblSensorECT, "Температура охлаждающей жидкости");
            // 
            // LblSensorMapValue
            // 
            this.LblSensorMapValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblSensorMapValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblSensorMapValue.ForeColor = System.Drawing.Color.PowderBlue;
            this.LblSensorMapValue.Location = new System.Drawing.Point(452, 22);
            this.LblSensorMapValue.Name = "LblSensorMapValue";
            this.LblSensorMapValue.Size = new System.Drawing.Size(47, 17);
            this.LblSensorMapValue.TabIndex = 52;
            this.LblSensorMapValue.Text = "700";
            this.toolTip.SetToolTip(this.LblSensorMapValue, "Разрежение во впускном коллекторе");
            // 
            // LblSensorMap
            // 
            this.LblSensorMap.AutoSize = true;
            this.LblSensorMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblSensorMap.ForeColor = System.Drawing.Color.Gold;
            this.LblSensorMap.Location = new System.Drawing.Point(454, 5);
            this.LblSensorMap.Name = "LblSensorMap";
            this.LblSensorMap.Size = new System.Drawing.Size(37, 16);
            this.LblSensorMap.TabIndex = 51;
            this.LblSensorMap.Text = "MAP";
            this.toolTip.SetToolTip(this.LblSensorMap, "Разрежение во впускном коллекторе");
            // 
            // SensorMAP
            // 
            this.SensorMAP.BackColor = System.Drawing.Color.Transparent;
            this.SensorMAP.BarWidth = 15;
            this.SensorMAP.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.SensorMAP.DangerValue = 98;
            this.SensorMAP.Enabled = false;
            this.SensorMAP.EndColor = System.Drawing.Color.Aquamarine;
            this.SensorMAP.ForeColor = System.Drawing.Color.Blue;
            this.SensorMAP.Labels = new string[0];
            this.SensorMAP.LabelsCount = 9;
            this.SensorMAP.LabelsPosition = InstrumentationControls.SliderElementsPosition.BottomOrRight;
            this.SensorMAP.Location = new System.Drawing.Point(453, 43);
            this.SensorMAP.Maximum = 1800;
            this.SensorMAP.MiddleColor = System.Drawing.Color.Aquamarine;
            this.SensorMAP.Name = "SensorMAP";
            this.SensorMAP.Orientation = InstrumentationControls.Orientation.Vertical;
            this.SensorMAP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SensorMAP.ScaleColor = System.Drawing.Color.DeepSkyBlue;
            this.SensorMAP.ScaleColorMode = InstrumentationControls.ScaleColorMode.OnDanger;
            this.SensorMAP.Size = new System.Drawing.Size(48, 271);
            this.SensorMAP.StartColor = System.Drawing.Color.Aquamarine;
            this.SensorMAP.TabIndex = 50;
            this.SensorMAP.Text = "Разрежение во впуске (MAP)";
            this.SensorMAP.TicksCount = 9;
            this.SensorMAP.TicksLenght = 6;
            this.SensorMAP.TicksPosition = InstrumentationControls.SliderElementsPosition.BottomOrRight;
            this.SensorMAP.TicksSubDivisionsCount = 2;
            this.SensorMAP.Value = 700;
            this.SensorMAP.WarningColor = System.Drawing.Color.Green;
            // 
            // IndicatorFAN
            // 
            this.IndicatorFAN.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorFAN.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorFAN.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorFAN.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorFAN.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorFAN.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorFAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorFAN.ForeColor = System.Drawing.Color.Black;
            this.IndicatorFAN.Grayed = true;
            this.IndicatorFAN.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorFAN.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorFAN.Location = new System.Drawing.Point(383, 207);
            this.IndicatorFAN.Name = "IndicatorFAN";
            this.IndicatorFAN.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorFAN.Size = new System.Drawing.Size(44, 19);
            this.IndicatorFAN.TabIndex = 29;
            this.IndicatorFAN.Text = "FAN";
            this.toolTip.SetToolTip(this.IndicatorFAN, "Включен вентилятор");
            // 
            // IndicatorACClutch
            // 
            this.IndicatorACClutch.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorACClutch.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorACClutch.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorACClutch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorACClutch.FaceColor = System.Drawing.Color.SkyBlue;
            this.IndicatorACClutch.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorACClutch.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorACClutch.ForeColor = System.Drawing.Color.Black;
            this.IndicatorACClutch.Grayed = true;
            this.IndicatorACClutch.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorACClutch.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorACClutch.Location = new System.Drawing.Point(333, 232);
            this.IndicatorACClutch.Name = "IndicatorACClutch";
            this.IndicatorACClutch.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorACClutch.Size = new System.Drawing.Size(44, 19);
            this.IndicatorACClutch.TabIndex = 28;
            this.IndicatorACClutch.Text = "AC Cl";
            this.toolTip.SetToolTip(this.IndicatorACClutch, "Включена муфта кондиционера");
            // 
            // IndicatorEngine
            // 
            this.IndicatorEngine.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorEngine.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorEngine.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorEngine.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorEngine.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorEngine.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorEngine.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorEngine.ForeColor = System.Drawing.Color.Black;
            this.IndicatorEngine.Grayed = true;
            this.IndicatorEngine.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorEngine.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorEngine.Location = new System.Drawing.Point(233, 207);
            this.IndicatorEngine.Name = "IndicatorEngine";
            this.IndicatorEngine.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorEngine.Size = new System.Drawing.Size(44, 19);
            this.IndicatorEngine.TabIndex = 27;
            this.IndicatorEngine.Text = "Engine";
            this.toolTip.SetToolTip(this.IndicatorEngine, "Двигатель");
            // 
            // IndicatorEVTEC
            // 
            this.IndicatorEVTEC.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorEVTEC.BackColor = System.Drawing.Color.Transparent;
            this.IndicatorEVTEC.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorEVTEC.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorEVTEC.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorEVTEC.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorEVTEC.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorEVTEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorEVTEC.ForeColor = System.Drawing.Color.Black;
            this.IndicatorEVTEC.Grayed = true;
            this.IndicatorEVTEC.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorEVTEC.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorEVTEC.Location = new System.Drawing.Point(133, 207);
            this.IndicatorEVTEC.Name = "IndicatorEVTEC";
            this.IndicatorEVTEC.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorEVTEC.Size = new System.Drawing.Size(44, 19);
            this.IndicatorEVTEC.TabIndex = 26;
            this.IndicatorEVTEC.Text = "E VTEC";
            this.toolTip.SetToolTip(this.IndicatorEVTEC, "E VTEC  включен");
            // 
            // IndicatorEcono
            // 
            this.IndicatorEcono.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorEcono.BackColor = System.Drawing.Color.Transparent;
            this.IndicatorEcono.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorEcono.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorEcono.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorEcono.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorEcono.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorEcono.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorEcono.ForeColor = System.Drawing.Color.Black;
            this.IndicatorEcono.Grayed = true;
            this.IndicatorEcono.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorEcono.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorEcono.Location = new System.Drawing.Point(258, 187);
            this.IndicatorEcono.Name = "IndicatorEcono";
            this.IndicatorEcono.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorEcono.Size = new System.Drawing.Size(44, 19);
            this.IndicatorEcono.TabIndex = 25;
            this.IndicatorEcono.Text = "Econo";
            this.toolTip.SetToolTip(this.IndicatorEcono, "Что-то там ECONO");
            // 
            // IndicatorAirCondition
            // 
            this.IndicatorAirCondition.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorAirCondition.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorAirCondition.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorAirCondition.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorAirCondition.FaceColor = System.Drawing.Color.SkyBlue;
            this.IndicatorAirCondition.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorAirCondition.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorAirCondition.ForeColor = System.Drawing.Color.Black;
            this.IndicatorAirCondition.Grayed = true;
            this.IndicatorAirCondition.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorAirCondition.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorAirCondition.Location = new System.Drawing.Point(333, 207);
            this.IndicatorAirCondition.Name = "IndicatorAirCondition";
            this.IndicatorAirCondition.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorAirCondition.Size = new System.Drawing.Size(44, 19);
            this.IndicatorAirCondition.TabIndex = 23;
            this.IndicatorAirCondition.Text = "AC";
            this.toolTip.SetToolTip(this.IndicatorAirCondition, "Включен кондиционер");
            // 
            // IndicatorVTEC
            // 
            this.IndicatorVTEC.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorVTEC.BackColor = System.Drawing.Color.Black;
            this.IndicatorVTEC.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorVTEC.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorVTEC.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorVTEC.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorVTEC.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorVTEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorVTEC.ForeColor = System.Drawing.Color.Black;
            this.IndicatorVTEC.Grayed = true;
            this.IndicatorVTEC.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorVTEC.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorVTEC.Location = new System.Drawing.Point(189, 164);
            this.IndicatorVTEC.Name = "IndicatorVTEC";
            this.IndicatorVTEC.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorVTEC.Size = new System.Drawing.Size(44, 19);
            this.IndicatorVTEC.TabIndex = 24;
            this.IndicatorVTEC.Text = "VTEC";
            this.toolTip.SetToolTip(this.IndicatorVTEC, "VTEC включен");
            // 
            // IndicatorSCS
            // 
            this.IndicatorSCS.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorSCS.BackColor = System.Drawing.Color.Transparent;
            this.IndicatorSCS.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorSCS.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorSCS.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorSCS.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorSCS.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorSCS.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorSCS.ForeColor = System.Drawing.Color.Black;
            this.IndicatorSCS.Grayed = true;
            this.IndicatorSCS.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorSCS.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorSCS.Location = new System.Drawing.Point(233, 232);
            this.IndicatorSCS.Name = "IndicatorSCS";
            this.IndicatorSCS.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorSCS.Size = new System.Drawing.Size(44, 19);
            this.IndicatorSCS.TabIndex = 22;
            this.IndicatorSCS.Text = "SCS";
            this.toolTip.SetToolTip(this.IndicatorSCS, "Самодиагностика");
            // 
            // IndicatorStarter
            // 
            this.IndicatorStarter.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorStarter.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorStarter.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorStarter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorStarter.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorStarter.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorStarter.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorStarter.ForeColor = System.Drawing.Color.Black;
            this.IndicatorStarter.Grayed = true;
            this.IndicatorStarter.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorStarter.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorStarter.Location = new System.Drawing.Point(283, 232);
            this.IndicatorStarter.Name = "IndicatorStarter";
            this.IndicatorStarter.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorStarter.Size = new System.Drawing.Size(44, 19);
            this.IndicatorStarter.TabIndex = 21;
            this.IndicatorStarter.Text = "Starter";
            this.toolTip.SetToolTip(this.IndicatorStarter, "Включен стартер двигателя");
            // 
            // IndicatorPASPressure
            // 
            this.IndicatorPASPressure.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorPASPressure.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorPASPressure.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorPASPressure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorPASPressure.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorPASPressure.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorPASPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorPASPressure.ForeColor = System.Drawing.Color.Black;
            this.IndicatorPASPressure.Grayed = true;
            this.IndicatorPASPressure.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorPASPressure.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorPASPressure.Location = new System.Drawing.Point(183, 207);
            this.IndicatorPASPressure.Name = "IndicatorPASPressure";
            this.IndicatorPASPressure.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorPASPressure.Size = new System.Drawing.Size(44, 19);
            this.IndicatorPASPressure.TabIndex = 20;
            this.IndicatorPASPressure.Text = "PAS";
            this.toolTip.SetToolTip(this.IndicatorPASPressure, "Давление PAS");
            // 
            // IndicatorVtecPressure
            // 
            this.IndicatorVtecPressure.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorVtecPressure.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorVtecPressure.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorVtecPressure.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorVtecPressure.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorVtecPressure.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorVtecPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorVtecPressure.ForeColor = System.Drawing.Color.Black;
            this.IndicatorVtecPressure.Grayed = true;
            this.IndicatorVtecPressure.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorVtecPressure.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorVtecPressure.Location = new System.Drawing.Point(133, 232);
            this.IndicatorVtecPressure.Name = "IndicatorVtecPressure";
            this.IndicatorVtecPressure.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorVtecPressure.Size = new System.Drawing.Size(44, 19);
            this.IndicatorVtecPressure.TabIndex = 19;
            this.IndicatorVtecPressure.Text = "VPres";
            this.toolTip.SetToolTip(this.IndicatorVtecPressure, "Давление  VTEC");
            // 
            // IndicatorBrake
            // 
            this.IndicatorBrake.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorBrake.BackColor = System.Drawing.Color.Transparent;
            this.IndicatorBrake.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorBrake.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorBrake.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorBrake.FaceColor = System.Drawing.Color.Red;
            this.IndicatorBrake.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorBrake.ForeColor = System.Drawing.Color.Black;
            this.IndicatorBrake.Grayed = true;
            this.IndicatorBrake.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorBrake.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorBrake.Location = new System.Drawing.Point(183, 232);
            this.IndicatorBrake.Name = "IndicatorBrake";
            this.IndicatorBrake.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorBrake.Size = new System.Drawing.Size(44, 19);
            this.IndicatorBrake.TabIndex = 18;
            this.IndicatorBrake.Text = "Brake";
            this.toolTip.SetToolTip(this.IndicatorBrake, "Тормоза");
            // 
            // IndicatorO2Heater
            // 
            this.IndicatorO2Heater.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorO2Heater.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorO2Heater.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorO2Heater.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorO2Heater.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorO2Heater.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorO2Heater.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorO2Heater.ForeColor = System.Drawing.Color.Black;
            this.IndicatorO2Heater.Grayed = true;
            this.IndicatorO2Heater.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorO2Heater.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorO2Heater.Location = new System.Drawing.Point(283, 207);
            this.IndicatorO2Heater.Name = "IndicatorO2Heater";
            this.IndicatorO2Heater.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorO2Heater.Size = new System.Drawing.Size(44, 19);
            this.IndicatorO2Heater.TabIndex = 17;
            this.IndicatorO2Heater.Text = "O2 h";
            this.toolTip.SetToolTip(this.IndicatorO2Heater, "Подогреватель датчика кислорода (обеднения)");
            // 
            // IndicatorMainRelay
            // 
            this.IndicatorMainRelay.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorMainRelay.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorMainRelay.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorMainRelay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorMainRelay.FaceColor = System.Drawing.Color.PaleGreen;
            this.IndicatorMainRelay.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorMainRelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorMainRelay.ForeColor = System.Drawing.Color.Black;
            this.IndicatorMainRelay.Grayed = true;
            this.IndicatorMainRelay.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorMainRelay.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorMainRelay.Location = new System.Drawing.Point(383, 232);
            this.IndicatorMainRelay.Name = "IndicatorMainRelay";
            this.IndicatorMainRelay.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorMainRelay.Size = new System.Drawing.Size(44, 19);
            this.IndicatorMainRelay.TabIndex = 16;
            this.IndicatorMainRelay.Text = "MR";
            this.toolTip.SetToolTip(this.IndicatorMainRelay, "Главное реле");
            // 
            // IndicatorCEL
            // 
            this.IndicatorCEL.ActiveLedColor = System.Drawing.Color.Red;
            this.IndicatorCEL.BackColor = System.Drawing.Color.Black;
            this.IndicatorCEL.Behaviour = InstrumentationControls.ButtonBehaviour.MomentarySwitch;
            this.IndicatorCEL.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.IndicatorCEL.DialogResult = System.Windows.Forms.DialogResult.None;
            this.IndicatorCEL.FaceColor = System.Drawing.Color.Red;
            this.IndicatorCEL.FlatStyle = InstrumentationControls.FlatStyle3D.CrtDisplay;
            this.IndicatorCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IndicatorCEL.ForeColor = System.Drawing.Color.Black;
            this.IndicatorCEL.Grayed = true;
            this.IndicatorCEL.HighlightColor = System.Drawing.Color.Transparent;
            this.IndicatorCEL.LedShape = InstrumentationControls.ShapeKinds.RoundGemstone;
            this.IndicatorCEL.Location = new System.Drawing.Point(328, 164);
            this.IndicatorCEL.Name = "IndicatorCEL";
            this.IndicatorCEL.Shape = InstrumentationControls.ShapeKinds.Keyboard;
            this.IndicatorCEL.Size = new System.Drawing.Size(44, 19);
            this.IndicatorCEL.TabIndex = 15;
            this.IndicatorCEL.Text = "MIL";
            this.toolTip.SetToolTip(this.IndicatorCEL, "Чек енджин");
            // 
            // SensorIAT
            // 
            this.SensorIAT.BackColor = System.Drawing.Color.Transparent;
            this.SensorIAT.BarWidth = 15;
            this.SensorIAT.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.SensorIAT.DangerValue = 98;
            this.SensorIAT.Enabled = false;
            this.SensorIAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorIAT.ForeColor = System.Drawing.Color.Blue;
            this.SensorIAT.Labels = new string[0];
            this.SensorIAT.LabelsCount = 13;
            this.SensorIAT.LabelsPosition = InstrumentationControls.SliderElementsPosition.TopOrLeft;
            this.SensorIAT.Location = new System.Drawing.Point(60, 43);
            this.SensorIAT.Minimum = -30;
            this.SensorIAT.Name = "SensorIAT";
            this.SensorIAT.Orientation = InstrumentationControls.Orientation.Vertical;
            this.SensorIAT.ScaleColor = System.Drawing.Color.RoyalBlue;
            this.SensorIAT.ScaleColorMode = InstrumentationControls.ScaleColorMode.OnWarning;
            this.SensorIAT.Size = new System.Drawing.Size(50, 271);
            this.SensorIAT.StartColor = System.Drawing.Color.SkyBlue;
            this.SensorIAT.TabIndex = 13;
            this.SensorIAT.Text = "Температура воздуха";
            this.SensorIAT.TicksPosition = InstrumentationControls.SliderElementsPosition.TopOrLeft;
            this.SensorIAT.TicksSubDivisionsCount = 2;
            this.SensorIAT.WarningColor = System.Drawing.Color.Green;
            // 
            // SensorECT
            // 
            this.SensorECT.BackColor = System.Drawing.Color.Transparent;
            this.SensorECT.BarWidth = 15;
            this.SensorECT.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.SensorECT.DangerValue = 98;
            this.SensorECT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorECT.ForeColor = System.Drawing.Color.Blue;
            this.SensorECT.IndicatorOnly = true;
            this.SensorECT.Labels = new string[0];
            this.SensorECT.LabelsCount = 13;
            this.SensorECT.LabelsPosition = InstrumentationControls.SliderElementsPosition.TopOrLeft;
            this.SensorECT.Location = new System.Drawing.Point(10, 43);
            this.SensorECT.Minimum = -30;
            this.SensorECT.Name = "SensorECT";
            this.SensorECT.Orientation = InstrumentationControls.Orientation.Vertical;
            this.SensorECT.ScaleColor = System.Drawing.Color.RoyalBlue;
            this.SensorECT.ScaleColorMode = InstrumentationControls.ScaleColorMode.OnWarning;
            this.SensorECT.Size = new System.Drawing.Size(50, 271);
            this.SensorECT.StartColor = System.Drawing.Color.SkyBlue;
            this.SensorECT.TabIndex = 12;
            this.SensorECT.Text = "Температура антифриза";
            this.SensorECT.TicksPosition = InstrumentationControls.SliderElementsPosition.TopOrLeft;
            this.SensorECT.TicksSubDivisionsCount = 2;
            this.SensorECT.WarningColor = System.Drawing.Color.Green;
            // 
            // SensorRPM
            // 
            this.SensorRPM.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.SensorRPM.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SensorRPM.CenterOrientation = -60;
            this.SensorRPM.DialColor = System.Drawing.Color.Black;
            this.SensorRPM.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorRPM.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.SensorRPM.Increment = 1;
            this.SensorRPM.Location = new System.Drawing.Point(111, 5);
            this.SensorRPM.Maximum = 80;
            this.SensorRPM.Name = "SensorRPM";
            this.SensorRPM.PointerColor = System.Drawing.Color.DarkTurquoise;
            this.SensorRPM.Size = new System.Drawing.Size(198, 191);
            this.SensorRPM.TabIndex = 8;
            this.SensorRPM.Text = "x100";
            this.SensorRPM.TextFooter = "0";
            this.SensorRPM.TextFooterFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorRPM.TextFooterForeColor = System.Drawing.Color.Aqua;
            this.SensorRPM.TicksWidth = 2;
            this.SensorRPM.TotalAngle = 200;
            // 
            // LVErrorCodes
            // 
            this.LVErrorCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LVErrorCodes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.LVErrorCodes.Location = new System.Drawing.Point(2, 50);
            this.LVErrorCodes.Name = "LVErrorCodes";
            this.LVErrorCodes.Size = new System.Drawing.Size(619, 465);
            this.LVErrorCodes.TabIndex = 2;
            this.LVErrorCodes.UseCompatibleStateImageBehavior = false;
            this.LVErrorCodes.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Список кодов ошибок";
            this.columnHeader1.Width = 692;
            // 
            // BtnClearErrors
            // 
            this.BtnClearErrors.ImageIndex = 6;
            this.BtnClearErrors.ImageList = this.BtnImageList;
            this.BtnClearErrors.Location = new System.Drawing.Point(104, 2);
            this.BtnClearErrors.Name = "BtnClearErrors";
            this.BtnClearErrors.Size = new System.Drawing.Size(92, 44);
            this.BtnClearErrors.TabIndex = 1;
            this.BtnClearErrors.Text = "Стереть ошибки";
            this.BtnClearErrors.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClearErrors.UseVisualStyleBackColor = true;
            this.BtnClearErrors.Click += new System.EventHandler(this.BtnErrors_Click);
            // 
            // BtnReadErrors
            // 
            this.BtnReadErrors.ImageIndex = 4;
            this.BtnReadErrors.ImageList = this.BtnImageList;
            this.BtnReadErrors.Location = new System.Drawing.Point(6, 2);
            this.BtnReadErrors.Name = "BtnReadErrors";
            this.BtnReadErrors.Size = new System.Drawing.Size(92, 44);
            this.BtnReadErrors.TabIndex = 0;
            this.BtnReadErrors.Text = "Считать ошибки";
            this.BtnReadErrors.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnReadErrors.UseVisualStyleBackColor = true;
            this.BtnReadErrors.Click += new System.EventHandler(this.BtnErrors_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // SaveToExcelItem
            // 
            this.SaveToExcelItem.Name = "SaveToExcelItem";
            this.SaveToExcelItem.Size = new System.Drawing.Size(181, 22);
            this.SaveToExcelItem.Text = "Сохранить в Excel";
            // 
            // SaveToTextItem
            // 
            this.SaveToTextItem.Name = "SaveToTextItem";
            this.SaveToTextItem.Size = new System.Drawing.Size(181, 22);
            this.SaveToTextItem.Text = "Сохранить в текст";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem1.Text = "Сохранить в Excel";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem2.Text = "Сохранить в текст";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem3.Text = "Сохранить в Excel";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem4.Text = "Сохранить в текст";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem5.Text = "Сохранить в Excel";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem6.Text = "Сохранить в текст";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem7.Text = "Сохранить в Excel";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem8.Text = "Сохранить в текст";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem9.Text = "Сохранить в Excel";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(181, 22);
            this.toolStripMenuItem10.Text = "Сохранить в текст";
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator4,
            this.toolStripSeparator5,
            this.ConnectBtn,
            this.toolStripSeparator1,
            this.BtnClearStat,
            this.toolStripSeparator2,
            this.SettingsBtn,
            this.BtnLoadSave,
            this.toolStripSeparator3,
            this.ExitBtn,
            this.GPSLbl,
            this.LblAbout});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(865, 39);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // ConnectBtn
            // 
            this.ConnectBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ConnectBtn.Image = ((System.Drawing.Image)(resources.GetObject("ConnectBtn.Image")));
            this.ConnectBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConnectBtn.Name = "ConnectBtn";
            this.ConnectBtn.Size = new System.Drawing.Size(36, 36);
            this.ConnectBtn.Text = "Подключиться к устройству";
            this.ConnectBtn.Click += new System.EventHandler(this.ConnectBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // BtnClearStat
            // 
            this.BtnClearStat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnClearStat.Image = ((System.Drawing.Image)(resources.GetObject("BtnClearStat.Image")));
            this.BtnClearStat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnClearStat.Name = "BtnClearStat";
            this.BtnClearStat.Size = new System.Drawing.Size(36, 36);
            this.BtnClearStat.Text = "Очистить статистику";
            this.BtnClearStat.Click += new System.EventHandler(this.BtnClearStat_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // SettingsBtn
            // 
            this.SettingsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SettingsBtn.Enabled = false;
            this.SettingsBtn.Image = ((System.Drawing.Image)(resources.GetObject("SettingsBtn.Image")));
            this.SettingsBtn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.SettingsBtn.Name = "SettingsBtn";
            this.SettingsBtn.Size = new System.Drawing.Size(36, 36);
            this.SettingsBtn.Text = "Настройки";
            this.SettingsBtn.Visible = false;
            // 
            // BtnLoadSave
            // 
            this.BtnLoadSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnLoadSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemSaveLog,
            this.MenuItemLoadLog});
            this.BtnLoadSave.Enabled = false;
            this.BtnLoadSave.Image = ((System.Drawing.Image)(resources.GetObject("BtnLoadSave.Image")));
            this.BtnLoadSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnLoadSave.Name = "BtnLoadSave";
            this.BtnLoadSave.Size = new System.Drawing.Size(45, 36);
            this.BtnLoadSave.Text = "Файловые операции";
            // 
            // MenuItemSaveLog
            // 
            this.MenuItemSaveLog.Name = "MenuItemSaveLog";
            this.MenuItemSaveLog.Size = new System.Drawing.Size(182, 22);
            this.MenuItemSaveLog.Text = "Сохранить данные";
            this.MenuItemSaveLog.Click += new System.EventHandler(this.MenuItemSaveLoadLog_Click);
            // 
            // MenuItemLoadLog
            // 
            this.MenuItemLoadLog.Name = "MenuItemLoadLog";
            this.MenuItemLoadLog.Size = new System.Drawing.Size(182, 22);
            this.MenuItemLoadLog.Text = "Загрузить данные";
            this.MenuItemLoadLog.Click += new System.EventHandler(this.MenuItemSaveLoadLog_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // ExitBtn
            // 
            this.ExitBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExitBtn.Image = ((System.Drawing.Image)(resources.GetObject("ExitBtn.Image")));
            this.ExitBtn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ExitBtn.Name = "ExitBtn";
            this.ExitBtn.Size = new System.Drawing.Size(36, 36);
            this.ExitBtn.Text = "Выход";
            this.ExitBtn.Click += new System.EventHandler(this.ExitBtn_Click);
            // 
            // GPSLbl
            // 
            this.GPSLbl.Name = "GPSLbl";
            this.GPSLbl.Size = new System.Drawing.Size(13, 36);
            this.GPSLbl.Text = "  ";
            // 
            // LblAbout
            // 
            this.LblAbout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblAbout.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblAbout.Name = "LblAbout";
            this.LblAbout.Size = new System.Drawing.Size(271, 36);
            this.LblAbout.Text = "Simple logger v.1.2 beta. J. Doe (jdoe@mail.example)";
            // 
            // BtnFileOperationCancel
            // 
            this.BtnFileOperationCancel.ImageIndex = 5;
            this.BtnFileOperationCancel.ImageList = this.BtnImageList;
            this.BtnFileOperationCancel.Location = new System.Drawing.Point(219, 14);
            this.BtnFileOperationCancel.Name = "BtnFileOperationCancel";
            this.BtnFileOperationCancel.Size = new System.Drawing.Size(115, 42);
            this.BtnFileOperationCancel.TabIndex = 67;
            this.BtnFileOperationCancel.Text = "Остановить";
            this.BtnFileOperationCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.BtnFileOperationCancel, "Отменить текущую файловую операцию. Внимание данные могут быть потеряны");
            this.BtnFileOperationCancel.UseVisualStyleBackColor = true;
            this.BtnFileOperationCancel.Visible = false;
            this.BtnFileOperationCancel.Click += new System.EventHandler(this.BtnFileOperationCancel_Click);
            // 
            // LblESCorrVSSPercent
            // 
            this.LblESCorrVSSPercent.AutoSize = true;
            this.LblESCorrVSSPercent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblESCorrVSSPercent.Font = new System.Drawing.Font("Tahoma", 8.25F,
                ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.LblESCorrVSSPercent.ForeColor = System.Drawing.Color.Blue;
            this.LblESCorrVSSPercent.Location = new System.Drawing.Point(11, 68);
            this.LblESCorrVSSPercent.Name = "LblESCorrVSSPercent";
            this.LblESCorrVSSPercent.Size = new System.Drawing.Size(121, 13);
            this.LblESCorrVSSPercent.TabIndex = 69;
            this.LblESCorrVSSPercent.Text = "Коррекция пробега";
            this.toolTip.SetToolTip(this.LblESCorrVSSPercent, "Ручной ввод коэффицента коррекции пробега");
            this.LblESCorrVSSPercent.Click += new System.EventHandler(this.LblESCorr_Click);
            // 
            // LblESCorrInjPercent
            // 
            this.LblESCorrInjPercent.AutoSize = true;
            this.LblESCorrInjPercent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblESCorrInjPercent.Font = new System.Drawing.Font("Tahoma", 8.25F,
                ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point,
                ((byte)(204)));
            this.LblESCorrInjPercent.ForeColor = System.Drawing.Color.Blue;
            this.LblESCorrInjPercent.Location = new System.Drawing.Point(11, 50);
            this.LblESCorrInjPercent.Name = "LblESCorrInjPercent";
            this.LblESCorrInjPercent.Size = new System.Drawing.Size(123, 13);
            this.LblESCorrInjPercent.TabIndex = 68;
            this.LblESCorrInjPercent.Text = "Коррекция расхода";
            this.toolTip.SetToolTip(this.LblESCorrInjPercent, "Ручной ввод коэффицента коррекции расхода");
            this.LblESCorrInjPercent.Click += new System.EventHandler(this.LblESCorr_Click);
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Guid = new System.Guid("c387e1a7-652e-46b8-b0db-ff02605e7403");
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Size = new System.Drawing.Size(250, 400);
            this.dockableWindow1.TabIndex = 0;
            this.dockableWindow1.Text = "dockableWindow1";
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Guid = new System.Guid("827ff5e8-d16c-4b74-b5d6-83ae02f4b0b8");
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Size = new System.Drawing.Size(250, 400);
            this.dockableWindow2.TabIndex = 0;
            this.dockableWindow2.Text = "dockableWindow2";
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Guid = new System.Guid("43bbfb76-2f44-4525-b05d-3f79a435f749");
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Size = new System.Drawing.Size(250, 400);
            this.dockableWindow3.TabIndex = 0;
            this.dockableWindow3.Text = "dockableWindow3";
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Guid = new System.Guid("a1709b49-5209-412d-bac7-9ca4e9ab33c7");
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Size = new System.Drawing.Size(250, 400);
            this.dockableWindow4.TabIndex = 0;
            this.dockableWindow4.Text = "dockableWindow4";
            // 
            // DockManager
            // 
            this.DockManager.AutoSaveLayout = true;
            this.DockManager.DockSystemContainer = this;
            this.DockManager.MaximumDockContainerSize = 5000;
            this.DockManager.MinimumDockContainerSize = 5;
            this.DockManager.OwnerForm = this;
            this.DockManager.SerializeTabbedDocuments = true;
            // 
            // WindowLog
            // 
            this.WindowLog.AllowClose = false;
            this.WindowLog.BorderStyle = TD.SandDock.Rendering.BorderStyle.Flat;
            this.WindowLog.Controls.Add(this.LogGrid);
            dockingRules1.AllowDockBottom = true;
            dockingRules1.AllowDockLeft = true;
            dockingRules1.AllowDockRight = true;
            dockingRules1.AllowDockTop = true;
            dockingRules1.AllowFloat = true;
            dockingRules1.AllowTab = true;
            this.WindowLog.DockingRules = dockingRules1;
            this.WindowLog.Guid = new System.Guid("c7578298-2373-4bdf-a7a9-e13d7b6df0f3");
            this.WindowLog.Location = new System.Drawing.Point(300, 300);
            this.WindowLog.Name = "WindowLog";
            this.WindowLog.PrimaryControl = this;
            this.WindowLog.ShowOptions = false;
            this.WindowLog.Size = new System.Drawing.Size(258, 497);
            this.WindowLog.TabIndex = 0;
            this.WindowLog.Text = "Лог событий";
            // 
            // WindowSettings
            // 
            this.WindowSettings.AllowClose = false;
            this.WindowSettings.AutoScroll = true;
            this.WindowSettings.BorderStyle = TD.SandDock.Rendering.BorderStyle.Flat;
            this.WindowSettings.Controls.Add(this.GBoxAdditionalSettings);
            this.WindowSettings.Controls.Add(this.GroupPathFuelSettings);
            this.WindowSettings.Controls.Add(this.GBoxFileOperations);
            this.WindowSettings.Controls.Add(this.GBoxECUSettings);
            this.WindowSettings.Controls.Add(this.GBoxConnectionSettings);
            this.WindowSettings.Controls.Add(this.GBoxLogMode);
            this.WindowSettings.Controls.Add(this.GBoxChartsSettings);
            dockingRules2.AllowDockBottom = true;
            dockingRules2.AllowDockLeft = true;
            dockingRules2.AllowDockRight = true;
            dockingRules2.AllowDockTop = true;
            dockingRules2.AllowFloat = true;
            dockingRules2.AllowTab = true;
            this.WindowSettings.DockingRules = dockingRules2;
            this.WindowSettings.Guid = new System.Guid("2fad0943-af37-44d7-9099-99a23858f010");
            this.WindowSettings.Location = new System.Drawing.Point(300, 300);
            this.WindowSettings.Name = "WindowSettings";
            this.WindowSettings.PrimaryControl = this;
            this.WindowSettings.ShowOptions = false;
            this.WindowSettings.Size = new System.Drawing.Size(863, 456);
            this.WindowSettings.TabIndex = 1;
            this.WindowSettings.Text = "Настройки";
            // 
            // GBoxAdditionalSettings
            // 
            this.GBoxAdditionalSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GBoxAdditionalSettings.Controls.Add(this.ChBoxLampsFormVisible);
            this.GBoxAdditionalSettings.Location = new System.Drawing.Point(377, 277);
            this.GBoxAdditionalSettings.Name = "GBoxAdditionalSettings";
            this.GBoxAdditionalSettings.Size = new System.Drawing.Size(482, 104);
            this.GBoxAdditionalSettings.TabIndex = 70;
            this.GBoxAdditionalSettings.TabStop = false;
            this.GBoxAdditionalSettings.Text = "Дополнительно";
            // 
            // ChBoxLampsFormVisible
            // 
            this.ChBoxLampsFormVisible.AutoSize = true;
            this.ChBoxLampsFormVisible.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChBoxLampsFormVisible.ForeColor = System.Drawing.Color.Navy;
            this.ChBoxLampsFormVisible.Location = new System.Drawing.Point(6, 23);
            this.ChBoxLampsFormVisible.Name = "ChBoxLampsFormVisible";
            this.ChBoxLampsFormVisible.Size = new System.Drawing.Size(117, 17);
            this.ChBoxLampsFormVisible.TabIndex = 2;
            this.ChBoxLampsFormVisible.Text = "Окно лампочек";
            this.ChBoxLampsFormVisible.UseVisualStyleBackColor = true;
            this.ChBoxLampsFormVisible.Click += new System.EventHandler(this.ChBoxLampsFormVisible_CheckedChanged);
            // 
            // GroupPathFuelSettings
            // 
            this.GroupPathFuelSettings.Controls.Add(this.BtnESCorrCoeffEdit);
            this.GroupPathFuelSettings.Controls.Add(this.LblESCorrVSSPercent);
            this.GroupPathFuelSettings.Controls.Add(this.LblESCorrInjPercent);
            this.GroupPathFuelSettings.Controls.Add(this.ComboInjFlowRate);
            this.GroupPathFuelSettings.Controls.Add(this.LblInjFlowRate);
            this.GroupPathFuelSettings.Location = new System.Drawing.Point(259, 4);
            this.GroupPathFuelSettings.MinimumSize = new System.Drawing.Size(327, 92);
            this.GroupPathFuelSettings.Name = "GroupPathFuelSettings";
            this.GroupPathFuelSettings.Size = new System.Drawing.Size(328, 92);
            this.GroupPathFuelSettings.TabIndex = 69;
            this.GroupPathFuelSettings.TabStop = false;
            this.GroupPathFuelSettings.Text = "Расход и пробег";
            // 
            // ComboInjFlowRate
            // 
            this.ComboInjFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboInjFlowRate.ForeColor = System.Drawing.Color.Navy;
            this.ComboInjFlowRate.FormattingEnabled = true;
            this.ComboInjFlowRate.Location = new System.Drawing.Point(209, 18);
            this.ComboInjFlowRate.Name = "ComboInjFlowRate";
            this.ComboInjFlowRate.Size = new System.Drawing.Size(113, 21);
            this.ComboInjFlowRate.TabIndex = 67;
            this.ComboInjFlowRate.SelectedIndexChanged += new System.EventHandler(this.ComboInjFlowRate_SelectedIndexChanged);
            // 
            // LblInjFlowRate
            // 
            this.LblInjFlowRate.AutoSize = true;
            this.LblInjFlowRate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblInjFlowRate.ForeColor = System.Drawing.Color.Navy;
            this.LblInjFlowRate.Location = new System.Drawing.Point(11, 21);
            this.LblInjFlowRate.Name = "LblInjFlowRate";
            this.LblInjFlowRate.Size = new System.Drawing.Size(192, 13);
            this.LblInjFlowRate.TabIndex = 66;
            this.LblInjFlowRate.Text = "Производительность форсунок";
            // 
            // GBoxFileOperations
            // 
            this.GBoxFileOperations.Controls.Add(this.BtnFileOperationCancel);
            this.GBoxFileOperations.Controls.Add(this.TrackBarReadHistorySpeed);
            this.GBoxFileOperations.Controls.Add(this.LblReadHistorySpeedMax);
            this.GBoxFileOperations.Controls.Add(this.LblReadHistorySpeedMin);
            this.GBoxFileOperations.Location = new System.Drawing.Point(3, 383);
            this.GBoxFileOperations.Name = "GBoxFileOperations";
            this.GBoxFileOperations.Size = new System.Drawing.Size(368, 63);
            this.GBoxFileOperations.TabIndex = 68;
            this.GBoxFileOperations.TabStop = false;
            this.GBoxFileOperations.Text = "Файловые операции (скорость чтения)";
            // 
            // TrackBarReadHistorySpeed
            // 
            this.TrackBarReadHistorySpeed.Location = new System.Drawing.Point(34, 19);
            this.TrackBarReadHistorySpeed.Maximum = 11;
            this.TrackBarReadHistorySpeed.Minimum = 1;
            this.TrackBarReadHistorySpeed.Name = "TrackBarReadHistorySpeed";
            this.TrackBarReadHistorySpeed.Size = new System.Drawing.Size(139, 40);
            this.TrackBarReadHistorySpeed.TabIndex = 4;
            this.TrackBarReadHistorySpeed.Value = 1;
            this.TrackBarReadHistorySpeed.ValueChanged += new System.EventHandler(this.TrackBarReadHistorySpeed_ValueChanged);
            // 
            // LblReadHistorySpeedMax
            // 
            this.LblReadHistorySpeedMax.AutoSize = true;
            this.LblReadHistorySpeedMax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblReadHistorySpeedMax.ForeColor = System.Drawing.Color.Maroon;
            this.LblReadHistorySpeedMax.Location = new System.Drawing.Point(174, 29);
            this.LblReadHistorySpeedMax.Name = "LblReadHistorySpeedMax";
            this.LblReadHistorySpeedMax.Size = new System.Drawing.Size(37, 13);
            this.LblReadHistorySpeedMax.TabIndex = 66;
            this.LblReadHistorySpeedMax.Text = "Макс";
            // 
            // LblReadHistorySpeedMin
            // 
            this.LblReadHistorySpeedMin.AutoSize = true;
            this.LblReadHistorySpeedMin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblReadHistorySpeedMin.ForeColor = System.Drawing.Color.Navy;
            this.LblReadHistorySpeedMin.Location = new System.Drawing.Point(2, 29);
            this.LblReadHistorySpeedMin.Name = "LblReadHistorySpeedMin";
            this.LblReadHistorySpeedMin.Size = new System.Drawing.Size(30, 13);
            this.LblReadHistorySpeedMin.TabIndex = 65;
            this.LblReadHistorySpeedMin.Text = "Мин";
            // 
            // WindowSeries
            // 
            this.WindowSeries.AllowClose = false;
            this.WindowSeries.BorderStyle = TD.SandDock.Rendering.BorderStyle.Flat;
            this.WindowSeries.Controls.Add(this.GBoxSensors);
            dockingRules3.AllowDockBottom = true;
            dockingRules3.AllowDockLeft = true;
            dockingRules3.AllowDockRight = true;
            dockingRules3.AllowDockTop = true;
            dockingRules3.AllowFloat = true;
            dockingRules3.AllowTab = true;
            this.WindowSeries.DockingRules = dockingRules3;
            this.WindowSeries.Guid = new System.Guid("ce2a0700-bc6d-4e0e-af2e-f4eba14670cf");
            this.WindowSeries.Location = new System.Drawing.Point(1, 21);
            this.WindowSeries.Name = "WindowSeries";
            this.WindowSeries.PrimaryControl = this;
            this.WindowSeries.ShowOptions = false;
            this.WindowSeries.Size = new System.Drawing.Size(863, 456);
            this.WindowSeries.TabIndex = 2;
            this.WindowSeries.Text = "Графики";
            // 
            // WindowErrors
            // 
            this.WindowErrors.AllowClose = false;
            this.WindowErrors.BorderStyle = TD.SandDock.Rendering.BorderStyle.Flat;
            this.WindowErrors.Controls.Add(this.BtnClearErrors);
            this.WindowErrors.Controls.Add(this.BtnReadErrors);
            this.WindowErrors.Controls.Add(this.LVErrorCodes);
            dockingRules4.AllowDockBottom = true;
            dockingRules4.AllowDockLeft = true;
            dockingRules4.AllowDockRight = true;
            dockingRules4.AllowDockTop = true;
            dockingRules4.AllowFloat = true;
            dockingRules4.AllowTab = true;
            this.WindowErrors.DockingRules = dockingRules4;
            this.WindowErrors.Guid = new System.Guid("5dbee29a-0be0-4d59-81f3-0a00534fa7c5");
            this.WindowErrors.Location = new System.Drawing.Point(300, 300);
            this.WindowErrors.Name = "WindowErrors";
            this.WindowErrors.PrimaryControl = this;
            this.WindowErrors.ShowOptions = false;
            this.WindowErrors.Size = new System.Drawing.Size(624, 517);
            this.WindowErrors.TabIndex = 3;
            this.WindowErrors.Text = "Ошибки самодиагностики";
            // 
            // WindowSensors
            // 
            this.WindowSensors.AllowClose = false;
            this.WindowSensors.AutoScroll = true;
            this.WindowSensors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.WindowSensors.BorderStyle = TD.SandDock.Rendering.BorderStyle.Flat;
            this.WindowSensors.Controls.Add(groupEngineState);
            this.WindowSensors.Controls.Add(this.SensorIngForward);
            this.WindowSensors.Controls.Add(this.SensorCorrLT);
            this.WindowSensors.Controls.Add(this.SensorCorrCT);
            this.WindowSensors.Controls.Add(this.SensorOdometr);
            this.WindowSensors.Controls.Add(this.IndicatorVTEC);
            this.WindowSensors.Controls.Add(this.IndicatorEcono);
            this.WindowSensors.Controls.Add(this.IndicatorCEL);
            this.WindowSensors.Controls.Add(this.SensorVSS);
            this.WindowSensors.Controls.Add(this.SensorTPS);
            this.WindowSensors.Controls.Add(this.LblTPSValue);
            this.WindowSensors.Controls.Add(this.LblTPS);
            this.WindowSensors.Controls.Add(this.LblDutyCycleValue);
            this.WindowSensors.Controls.Add(this.LblDutyCycle);
            this.WindowSensors.Controls.Add(this.LblSensorECT);
            this.WindowSensors.Controls.Add(this.LblIngForward);
            this.WindowSensors.Controls.Add(this.LblBATValue);
            this.WindowSensors.Controls.Add(this.LblBAT);
            this.WindowSensors.Controls.Add(this.SensorECT);
            this.WindowSensors.Controls.Add(this.LblInjTimeValue);
            this.WindowSensors.Controls.Add(this.SensorIAT);
            this.WindowSensors.Controls.Add(this.LblInjTime);
            this.WindowSensors.Controls.Add(this.IndicatorMainRelay);
            this.WindowSensors.Controls.Add(this.LblCorrCT);
            this.WindowSensors.Controls.Add(this.IndicatorO2Heater);
            this.WindowSensors.Controls.Add(this.LblO2Value);
            this.WindowSensors.Controls.Add(this.IndicatorBrake);
            this.WindowSensors.Controls.Add(this.LblO2);
            this.WindowSensors.Controls.Add(this.IndicatorVtecPressure);
            this.WindowSensors.Controls.Add(this.IndicatorPASPressure);
            this.WindowSensors.Controls.Add(this.LblCorrLT);
            this.WindowSensors.Controls.Add(this.IndicatorStarter);
            this.WindowSensors.Controls.Add(this.LblSensorIATValue);
            this.WindowSensors.Controls.Add(this.IndicatorSCS);
            this.WindowSensors.Controls.Add(this.LblSensorIAT);
            this.WindowSensors.Controls.Add(this.LblSensorECTValue);
            this.WindowSensors.Controls.Add(this.IndicatorAirCondition);
            this.WindowSensors.Controls.Add(this.LblSensorMapValue);
            this.WindowSensors.Controls.Add(this.IndicatorEVTEC);
            this.WindowSensors.Controls.Add(this.LblSensorMap);
            this.WindowSensors.Controls.Add(this.IndicatorEngine);
            this.WindowSensors.Controls.Add(this.SensorMAP);
            this.WindowSensors.Controls.Add(this.IndicatorACClutch);
            this.WindowSensors.Controls.Add(this.IndicatorFAN);
            this.WindowSensors.Controls.Add(this.SensorRPM);
            dockingRules5.AllowDockBottom = true;
            dockingRules5.AllowDockLeft = true;
            dockingRules5.AllowDockRight = true;
            dockingRules5.AllowDockTop = true;
            dockingRules5.AllowFloat = true;
            dockingRules5.AllowTab = true;
            this.WindowSensors.DockingRules = dockingRules5;
            this.WindowSensors.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WindowSensors.ForeColor = System.Drawing.Color.Black;
            this.WindowSensors.Guid = new System.Guid("4e7ae85d-cee4-4af7-a988-c5239af57609");
            this.WindowSensors.Location = new System.Drawing.Point(300, 300);
            this.WindowSensors.Name = "WindowSensors";
            this.WindowSensors.PrimaryControl = this;
            this.WindowSensors.ShowOptions = false;
            this.WindowSensors.Size = new System.Drawing.Size(910, 456);
            this.WindowSensors.TabIndex = 4;
            this.WindowSensors.Text = "Приборы";
            // 
            // SensorIngForward
            // 
            this.SensorIngForward.BackColor = System.Drawing.Color.Black;
            this.SensorIngForward.Bevel.Style = InstrumentationControls.BevelStyle.Sunken;
            this.SensorIngForward.DangerColor = System.Drawing.Color.PaleGreen;
            this.SensorIngForward.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorIngForward.ForeColor = System.Drawing.Color.PaleGreen;
            this.SensorIngForward.Increment = 1;
            this.SensorIngForward.LargeTickFrequency = 10;
            this.SensorIngForward.Location = new System.Drawing.Point(505, 254);
            this.SensorIngForward.Maximum = 55;
            this.SensorIngForward.Minimum = -10;
            this.SensorIngForward.Name = "SensorIngForward";
            this.SensorIngForward.NumberFrequency = 10;
            this.SensorIngForward.ShowGradient = true;
            this.SensorIngForward.Size = new System.Drawing.Size(142, 73);
            this.SensorIngForward.TabIndex = 80;
            this.SensorIngForward.Text = "0";
            // 
            // SensorCorrLT
            // 
            this.SensorCorrLT.BackColor = System.Drawing.Color.Black;
            this.SensorCorrLT.Bevel.Style = InstrumentationControls.BevelStyle.Sunken;
            this.SensorCorrLT.DangerColor = System.Drawing.Color.PaleGreen;
            this.SensorCorrLT.ForeColor = System.Drawing.Color.PaleGreen;
            this.SensorCorrLT.Increment = 1;
            this.SensorCorrLT.LargeTickFrequency = 25;
            this.SensorCorrLT.Location = new System.Drawing.Point(505, 173);
            this.SensorCorrLT.Minimum = -100;
            this.SensorCorrLT.Name = "SensorCorrLT";
            this.SensorCorrLT.ShowGradient = true;
            this.SensorCorrLT.Size = new System.Drawing.Size(142, 62);
            this.SensorCorrLT.SmallTickFrequency = 10;
            this.SensorCorrLT.TabIndex = 79;
            this.SensorCorrLT.Text = "-100%";
            // 
            // SensorCorrCT
            // 
            this.SensorCorrCT.BackColor = System.Drawing.Color.Black;
            this.SensorCorrCT.Bevel.Style = InstrumentationControls.BevelStyle.Sunken;
            this.SensorCorrCT.DangerColor = System.Drawing.Color.PaleGreen;
            this.SensorCorrCT.ForeColor = System.Drawing.Color.PaleGreen;
            this.SensorCorrCT.Increment = 1;
            this.SensorCorrCT.LargeTickFrequency = 25;
            this.SensorCorrCT.Location = new System.Drawing.Point(505, 92);
            this.SensorCorrCT.Minimum = -100;
            this.SensorCorrCT.Name = "SensorCorrCT";
            this.SensorCorrCT.ShowGradient = true;
            this.SensorCorrCT.Size = new System.Drawing.Size(142, 62);
            this.SensorCorrCT.SmallTickFrequency = 10;
            this.SensorCorrCT.TabIndex = 78;
            this.SensorCorrCT.Text = "-100%";
            // 
            // SensorOdometr
            // 
            this.SensorOdometr.BackColor = System.Drawing.Color.Azure;
            this.SensorOdometr.Bevel.Style = InstrumentationControls.BevelStyle.Inset;
            this.SensorOdometr.Enabled = false;
            this.SensorOdometr.FirstDigitBackColor = System.Drawing.Color.Yellow;
            this.SensorOdometr.FirstDigitForeColor = System.Drawing.Color.Red;
            this.SensorOdometr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorOdometr.ForeColor = System.Drawing.Color.Navy;
            this.SensorOdometr.Location = new System.Drawing.Point(306, 135);
            this.SensorOdometr.Name = "SensorOdometr";
            this.SensorOdometr.ShowGradient = true;
            this.SensorOdometr.Size = new System.Drawing.Size(86, 15);
            this.SensorOdometr.Style = InstrumentationControls.OdometerStyle.LCD;
            this.SensorOdometr.TabIndex = 77;
            this.SensorOdometr.Text = "odometer2";
            // 
            // SensorVSS
            // 
            this.SensorVSS.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.SensorVSS.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.SensorVSS.CenterOrientation = 0;
            this.SensorVSS.DangerValue = 180;
            this.SensorVSS.DialColor = System.Drawing.Color.Black;
            this.SensorVSS.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorVSS.ForeColor = System.Drawing.Color.PaleGreen;
            this.SensorVSS.Increment = 1;
            this.SensorVSS.LargeTickFrequency = 20;
            this.SensorVSS.Location = new System.Drawing.Point(250, 5);
            this.SensorVSS.Maximum = 240;
            this.SensorVSS.Name = "SensorVSS";
            this.SensorVSS.NumberFrequency = 20;
            this.SensorVSS.PointerColor = System.Drawing.Color.Gold;
            this.SensorVSS.Size = new System.Drawing.Size(198, 191);
            this.SensorVSS.SmallTickFrequency = 10;
            this.SensorVSS.TabIndex = 74;
            this.SensorVSS.Text = "Km/h";
            this.SensorVSS.TextFooter = "0";
            this.SensorVSS.TextFooterFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorVSS.TextFooterForeColor = System.Drawing.Color.GreenYellow;
            this.SensorVSS.TicksWidth = 2;
            this.SensorVSS.TotalAngle = 220;
            // 
            // SensorTPS
            // 
            this.SensorTPS.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.SensorTPS.EndColor = System.Drawing.Color.OrangeRed;
            this.SensorTPS.Location = new System.Drawing.Point(513, 39);
            this.SensorTPS.Name = "SensorTPS";
            this.SensorTPS.Orientation = InstrumentationControls.Orientation.Horizontal;
            this.SensorTPS.Size = new System.Drawing.Size(134, 19);
            this.SensorTPS.Smooth = true;
            this.SensorTPS.TabIndex = 73;
            // 
            // LblTPSValue
            // 
            this.LblTPSValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblTPSValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblTPSValue.ForeColor = System.Drawing.Color.Gold;
            this.LblTPSValue.Location = new System.Drawing.Point(544, 12);
            this.LblTPSValue.Name = "LblTPSValue";
            this.LblTPSValue.Size = new System.Drawing.Size(102, 22);
            this.LblTPSValue.TabIndex = 72;
            this.LblTPSValue.Text = "0";
            // 
            // LblTPS
            // 
            this.LblTPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblTPS.ForeColor = System.Drawing.Color.Gold;
            this.LblTPS.Location = new System.Drawing.Point(501, 5);
            this.LblTPS.Name = "LblTPS";
            this.LblTPS.Size = new System.Drawing.Size(47, 30);
            this.LblTPS.TabIndex = 71;
            this.LblTPS.Text = "Дросс.  %, v";
            // 
            // LblDutyCycleValue
            // 
            this.LblDutyCycleValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblDutyCycleValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblDutyCycleValue.ForeColor = System.Drawing.Color.PowderBlue;
            this.LblDutyCycleValue.Location = new System.Drawing.Point(196, 261);
            this.LblDutyCycleValue.Name = "LblDutyCycleValue";
            this.LblDutyCycleValue.Size = new System.Drawing.Size(55, 21);
            this.LblDutyCycleValue.TabIndex = 70;
            this.LblDutyCycleValue.Text = "0";
            // 
            // LblDutyCycle
            // 
            this.LblDutyCycle.AutoSize = true;
            this.LblDutyCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LblDutyCycle.ForeColor = System.Drawing.Color.Gold;
            this.LblDutyCycle.Location = new System.Drawing.Point(116, 262);
            this.LblDutyCycle.Name = "LblDutyCycle";
            this.LblDutyCycle.Size = new System.Drawing.Size(80, 16);
            this.LblDutyCycle.TabIndex = 69;
            this.LblDutyCycle.Text = "Duty cycle";
            // 
            // documentContainer1
            // 
            this.documentContainer1.ContentSize = 464;
            this.documentContainer1.Controls.Add(this.WindowLog);
            this.documentContainer1.Controls.Add(this.WindowSensors);
            this.documentContainer1.Controls.Add(this.WindowSettings);
            this.documentContainer1.Controls.Add(this.WindowSeries);
            this.documentContainer1.Controls.Add(this.WindowErrors);
            this.documentContainer1.LayoutSystem = new TD.SandDock.SplitLayoutSystem(new System.Drawing.SizeF(250F, 400F), System.Windows.Forms.Orientation.Horizontal, new TD.SandDock.LayoutSystemBase[] {
            new TD.SandDock.DocumentLayoutSystem(new System.Drawing.SizeF(250F, 400F), new TD.SandDock.DockControl[] {
                        this.WindowLog,
                        this.WindowSensors,
                        this.WindowSettings,
                        this.WindowSeries,
                        this.WindowErrors}, this.WindowSeries)});
            this.documentContainer1.Location = new System.Drawing.Point(0, 39);
            this.documentContainer1.Manager = this.DockManager;
            this.documentContainer1.Name = "documentContainer1";
            this.documentContainer1.Size = new System.Drawing.Size(865, 478);
            this.documentContainer1.TabIndex = 8;
            // 
            // MainFormPCScanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 542);
            this.Controls.Add(this.documentContainer1);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.toolStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainFormPCScanner";
            this.Text = "H OBD";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormPCScanner_FormClosing);
            groupEngineState.ResumeLayout(false);
            groupEngineState.PerformLayout();
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.GBoxECUSettings.ResumeLayout(false);
            this.GBoxECUSettings.PerformLayout();
            this.GBoxLogMode.ResumeLayout(false);
            this.GBoxLogMode.PerformLayout();
            this.GBoxChartsSettings.ResumeLayout(false);
            this.GBoxChartsSettings.PerformLayout();
            this.GBoxConnectionSettings.ResumeLayout(false);
            this.GBoxConnectionSettings.PerformLayout();
            this.GBoxSensors.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.WindowLog.ResumeLayout(false);
            this.WindowSettings.ResumeLayout(false);
            this.GBoxAdditionalSettings.ResumeLayout(false);
            this.GBoxAdditionalSettings.PerformLayout();
            this.GroupPathFuelSettings.ResumeLayout(false);
            this.GroupPathFuelSettings.PerformLayout();
            this.GBoxFileOperations.ResumeLayout(false);
            this.GBoxFileOperations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarReadHistorySpeed)).EndInit();
            this.WindowSeries.ResumeLayout(false);
            this.WindowErrors.ResumeLayout(false);
            this.WindowSensors.ResumeLayout(false);
            this.WindowSensors.PerformLayout();
            this.documentContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
