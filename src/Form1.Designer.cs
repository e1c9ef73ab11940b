namespace EvdaNex
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageMinitor = new System.Windows.Forms.TabPage();
            this.tabPageParam = new System.Windows.Forms.TabPage();
            this.tabPageSetting = new System.Windows.Forms.TabPage();
            this.tabPageExSetting = new System.Windows.Forms.TabPage();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.tabPageHelp = new System.Windows.Forms.TabPage();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.label131 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.textBoxFSSatu = new System.Windows.Forms.TextBox();
            this.label184 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label139 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label147 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label152 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.richTextBoxProtect = new System.Windows.Forms.RichTextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBoxPolling = new System.Windows.Forms.CheckBox();
            this.label118 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxCom = new System.Windows.Forms.ComboBox();
            this.buttonReflash = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxBrate = new System.Windows.Forms.ComboBox();
            this.buttonConn = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.checkBoxSave = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxCurrent = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxTotalVolt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxSoc = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxSoh = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxRemainCap = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxFullCap = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxRateCap = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxChDischCount = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxCellVolt1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxCellVolt2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxCellVolt3 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxCellVolt4 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxCellVolt5 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxCellVolt6 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxCellVolt7 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxCellVolt8 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxCellVolt9 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxCellVolt10 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxCellVolt11 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxCellVolt12 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxCellVolt13 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxCellVolt14 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxCellVolt15 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxCellVolt16 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxMaxVolt = new System.Windows.Forms.TextBox();
            this.textBoxMaxVoltNum = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxMinVolt = new System.Windows.Forms.TextBox();
            this.textBoxMinVoltNum = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.textBoxVoltDif = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonD1 = new System.Windows.Forms.Button();
            this.buttonD2 = new System.Windows.Forms.Button();
            this.buttonD3 = new System.Windows.Forms.Button();
            this.buttonD4 = new System.Windows.Forms.Button();
            this.buttonD5 = new System.Windows.Forms.Button();
            this.buttonD6 = new System.Windows.Forms.Button();
            this.buttonD7 = new System.Windows.Forms.Button();
            this.buttonD8 = new System.Windows.Forms.Button();
            this.buttonD9 = new System.Windows.Forms.Button();
            this.buttonD10 = new System.Windows.Forms.Button();
            this.buttonD11 = new System.Windows.Forms.Button();
            this.buttonD12 = new System.Windows.Forms.Button();
            this.buttonD13 = new System.Windows.Forms.Button();
            this.buttonD14 = new System.Windows.Forms.Button();
            this.buttonD15 = new System.Windows.Forms.Button();
            this.buttonD16 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label127 = new System.Windows.Forms.Label();
            this.textBoxTemp1 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.textBoxTemp2 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxTemp3 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxTemp4 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBoxMosTemp = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBoxEnvTemp = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxMaxTemp = new System.Windows.Forms.TextBox();
            this.textBoxMaxTempNum = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxMinTemp = new System.Windows.Forms.TextBox();
            this.textBoxMinTempNum = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.richTextBoxAlarm = new System.Windows.Forms.RichTextBox();
            this.buttonRestoreDefaultValue = new System.Windows.Forms.Button();
            this.buttonClearInfo = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.checkBoxCellSleepVolt = new System.Windows.Forms.CheckBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.textBoxCellSleepVolt = new System.Windows.Forms.TextBox();
            this.textBoxCellSleepTime = new System.Windows.Forms.TextBox();
            this.textBoxShourCuirtTime = new System.Windows.Forms.TextBox();
            this.textBoxSocMark = new System.Windows.Forms.TextBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.checkBoxBalOpen = new System.Windows.Forms.CheckBox();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.textBoxBalStartVolt = new System.Windows.Forms.TextBox();
            this.textBoxBalStartDif = new System.Windows.Forms.TextBox();
            this.textBoxFullChVolt = new System.Windows.Forms.TextBox();
            this.textBoxFullChCurrent = new System.Windows.Forms.TextBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.checkBoxEut = new System.Windows.Forms.CheckBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.textBoxEutAlarm = new System.Windows.Forms.TextBox();
            this.textBoxEutProtect = new System.Windows.Forms.TextBox();
            this.textBoxEutRease = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.checkBoxEot = new System.Windows.Forms.CheckBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.textBoxEotAlarm = new System.Windows.Forms.TextBox();
            this.textBoxEotProtect = new System.Windows.Forms.TextBox();
            this.textBoxEotRelease = new System.Windows.Forms.TextBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.checkBoxMot = new System.Windows.Forms.CheckBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.textBoxMotAlarm = new System.Windows.Forms.TextBox();
            this.textBoxMotProtect = new System.Windows.Forms.TextBox();
            this.textBoxMotRease = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBoxDut = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.textBoxDutAlarm = new System.Windows.Forms.TextBox();
            this.textBoxDutProtect = new System.Windows.Forms.TextBox();
            this.textBoxDutRease = new System.Windows.Forms.TextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.checkBoxCut = new System.Windows.Forms.CheckBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.textBoxCutRease = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.label185 = new System.Windows.Forms.Label();
            this.textBoxCutAlarm = new System.Windows.Forms.TextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.checkBoxDot = new System.Windows.Forms.CheckBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.textBoxDotRease = new System.Windows.Forms.TextBox();
            this.textBoxDotProtect = new System.Windows.Forms.TextBox();
            this.textBoxDotAlarm = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.checkBoxCot = new System.Windows.Forms.CheckBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxCotDelay = new System.Windows.Forms.TextBox();
            this.textBoxCotProtect = new System.Windows.Forms.TextBox();
            this.textBoxCotAlarm = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.checkBoxCuvAlarm = new System.Windows.Forms.CheckBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxCuvDelay = new System.Windows.Forms.TextBox();
            this.textBoxCuvRease = new System.Windows.Forms.TextBox();
            this.textBoxCuvProtect = new System.Windows.Forms.TextBox();
            this.textBoxCuvAlarm = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.textBoxDoc2Delay = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.checkBoxDoc = new System.Windows.Forms.CheckBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.textBoxDoc2Protect = new System.Windows.Forms.TextBox();
            this.textBoxDoc1delay = new System.Windows.Forms.TextBox();
            this.textBoxDoc1Protect = new System.Windows.Forms.TextBox();
            this.textBoxDocAlarm = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.checkBoxPuv = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.textBoxPuvDelay = new System.Windows.Forms.TextBox();
            this.textBoxPuvRease = new System.Windows.Forms.TextBox();
            this.textBoxPuvProtect = new System.Windows.Forms.TextBox();
            this.textBoxPuvAlarm = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.checkBoxCoc = new System.Windows.Forms.CheckBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.textBoxCocDelay = new System.Windows.Forms.TextBox();
            this.textBoxCocProtect = new System.Windows.Forms.TextBox();
            this.textBoxCocAlarm = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.checkBoxCov = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxCovDelay = new System.Windows.Forms.TextBox();
            this.textBoxCovRease = new System.Windows.Forms.TextBox();
            this.textBoxCovProtect = new System.Windows.Forms.TextBox();
            this.textBoxCovAlarm = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkBoxPov = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxPovDelay = new System.Windows.Forms.TextBox();
            this.textBoxPovRease = new System.Windows.Forms.TextBox();
            this.textBoxPovProtext = new System.Windows.Forms.TextBox();
            this.textBoxPovAlarm = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.checkBoxPnOtCK = new System.Windows.Forms.CheckBox();
            this.label186 = new System.Windows.Forms.Label();
            this.label187 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.textBoxPnOtDelay = new System.Windows.Forms.TextBox();
            this.textBoxPnOtRease = new System.Windows.Forms.TextBox();
            this.textBoxPnOtProtect = new System.Windows.Forms.TextBox();
            this.textBoxPnOtAlarm = new System.Windows.Forms.TextBox();
            this.richTextBox = new EvdaNex.LogRichTextBox();
            this.buttonClearAllParam = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.buttonReadAllParam = new System.Windows.Forms.Button();
            this.buttonWriteParam = new System.Windows.Forms.Button();
            this.buttonStopWrite = new System.Windows.Forms.Button();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.buttonRtcCalibate = new System.Windows.Forms.Button();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.button32 = new System.Windows.Forms.Button();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.labelValue = new System.Windows.Forms.Label();
            this.labelpm = new System.Windows.Forms.Label();
            this.button19 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonDownLoad = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.buttonOpenBin = new System.Windows.Forms.Button();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.buttonPcSleep = new System.Windows.Forms.Button();
            this.buttonFsBreak = new System.Windows.Forms.Button();
            this.buttonFsClose = new System.Windows.Forms.Button();
            this.buttonLimitMosBreak = new System.Windows.Forms.Button();
            this.label125 = new System.Windows.Forms.Label();
            this.label181 = new System.Windows.Forms.Label();
            this.buttonLimitMosClose = new System.Windows.Forms.Button();
            this.buttonPcMosCance = new System.Windows.Forms.Button();
            this.checkBoxSecret = new System.Windows.Forms.CheckBox();
            this.buttonDryContact2Break = new System.Windows.Forms.Button();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.buttonDryContact2Close = new System.Windows.Forms.Button();
            this.label114 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.textBoxSecret = new System.Windows.Forms.TextBox();
            this.buttonDryContact1Break = new System.Windows.Forms.Button();
            this.buttonDryContact1Close = new System.Windows.Forms.Button();
            this.label124 = new System.Windows.Forms.Label();
            this.buttonFanMosBreak = new System.Windows.Forms.Button();
            this.buttonFanMosClose = new System.Windows.Forms.Button();
            this.label123 = new System.Windows.Forms.Label();
            this.buttonPreMosBreak = new System.Windows.Forms.Button();
            this.buttonPreMosClose = new System.Windows.Forms.Button();
            this.label122 = new System.Windows.Forms.Label();
            this.buttonDsgMosBreak = new System.Windows.Forms.Button();
            this.buttonDsgMosClose = new System.Windows.Forms.Button();
            this.label121 = new System.Windows.Forms.Label();
            this.buttonChgMosBreak = new System.Windows.Forms.Button();
            this.buttonChgMosClose = new System.Windows.Forms.Button();
            this.label120 = new System.Windows.Forms.Label();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.buttonMCUDI = new System.Windows.Forms.Button();
            this.buttonMCUCI = new System.Windows.Forms.Button();
            this.buttonMCUIZ = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.radioButtonMcuNecCurrent = new System.Windows.Forms.RadioButton();
            this.radioButtonMcuPosCurrent = new System.Windows.Forms.RadioButton();
            this.textBoxMcuNecCurrent = new System.Windows.Forms.TextBox();
            this.radioButtonMcuCurrentZ = new System.Windows.Forms.RadioButton();
            this.textBoxMcuPosCurrent = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.richTextBox1 = new EvdaNex.LogRichTextBox();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.buttonDesignCap = new System.Windows.Forms.Button();
            this.checkBoxCapMark = new System.Windows.Forms.CheckBox();
            this.label105 = new System.Windows.Forms.Label();
            this.textBoxDesginCapSet = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.textBoxChargeTimeSet = new System.Windows.Forms.TextBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.buttonV2C = new System.Windows.Forms.Button();
            this.buttonV1C = new System.Windows.Forms.Button();
            this.textBoxPackVolt1 = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.radioButtonTotalVoltM = new System.Windows.Forms.RadioButton();
            this.radioButtonTotalVoltZ = new System.Windows.Forms.RadioButton();
            this.textBoxTotalVoltM = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.buttonAfeDCZ = new System.Windows.Forms.Button();
            this.buttonAFECZ = new System.Windows.Forms.Button();
            this.buttonAfeIZ = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.radioButtonAfeNecCurrent = new System.Windows.Forms.RadioButton();
            this.radioButtonAfePosCurrent = new System.Windows.Forms.RadioButton();
            this.radioButtonAfeCurrent = new System.Windows.Forms.RadioButton();
            this.textBoxAfeNecCurrent = new System.Windows.Forms.TextBox();
            this.textBoxAfePosCurrent = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.buttonSocCalib = new System.Windows.Forms.Button();
            this.textBoxFullCapSet2 = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.textBoxResuCapSet2 = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.textBoxSohSet2 = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.textBoxSocSet2 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.textBoxResuCapSet1 = new System.Windows.Forms.TextBox();
            this.textBoxFullCapSet1 = new System.Windows.Forms.TextBox();
            this.textBoxSohSet1 = new System.Windows.Forms.TextBox();
            this.textBoxSocSet1 = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.checkBoxSocMark = new System.Windows.Forms.CheckBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.buttonCanInvertW = new System.Windows.Forms.Button();
            this.comboBoxCanInvertertW = new System.Windows.Forms.ComboBox();
            this.buttonCanInverterR = new System.Windows.Forms.Button();
            this.label193 = new System.Windows.Forms.Label();
            this.textBoxCanInverterR = new System.Windows.Forms.TextBox();
            this.label192 = new System.Windows.Forms.Label();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.buttonRs485InvertW = new System.Windows.Forms.Button();
            this.comboBoxRs485InverW = new System.Windows.Forms.ComboBox();
            this.label191 = new System.Windows.Forms.Label();
            this.label190 = new System.Windows.Forms.Label();
            this.textBoxRs485InverTypeR = new System.Windows.Forms.TextBox();
            this.buttonRs485InvertR = new System.Windows.Forms.Button();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.label178 = new System.Windows.Forms.Label();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.label177 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.richTextBox3 = new EvdaNex.LogRichTextBox();
            this.label180 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.button5 = new System.Windows.Forms.Button();
            this.label179 = new System.Windows.Forms.Label();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.label174 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.label173 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.textBoxMac6 = new System.Windows.Forms.TextBox();
            this.textBoxMac1 = new System.Windows.Forms.TextBox();
            this.textBoxMac2 = new System.Windows.Forms.TextBox();
            this.textBoxMac3 = new System.Windows.Forms.TextBox();
            this.textBoxMac4 = new System.Windows.Forms.TextBox();
            this.textBoxMac5 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textBoxDns4 = new System.Windows.Forms.TextBox();
            this.textBoxDns3 = new System.Windows.Forms.TextBox();
            this.textBoxDns2 = new System.Windows.Forms.TextBox();
            this.label159 = new System.Windows.Forms.Label();
            this.textBoxDns1 = new System.Windows.Forms.TextBox();
            this.textBoxGateway4 = new System.Windows.Forms.TextBox();
            this.textBoxGateway3 = new System.Windows.Forms.TextBox();
            this.textBoxGateway2 = new System.Windows.Forms.TextBox();
            this.label158 = new System.Windows.Forms.Label();
            this.textBoxGateway1 = new System.Windows.Forms.TextBox();
            this.textBoxSubnet4 = new System.Windows.Forms.TextBox();
            this.textBoxSubnet3 = new System.Windows.Forms.TextBox();
            this.textBoxSubnet2 = new System.Windows.Forms.TextBox();
            this.label157 = new System.Windows.Forms.Label();
            this.textBoxSubnet1 = new System.Windows.Forms.TextBox();
            this.textBoxIp4 = new System.Windows.Forms.TextBox();
            this.textBoxIp3 = new System.Windows.Forms.TextBox();
            this.textBoxIp2 = new System.Windows.Forms.TextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.textBoxIp1 = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.comboBoxInver = new System.Windows.Forms.ComboBox();
            this.label130 = new System.Windows.Forms.Label();
            this.buttonReadStop = new System.Windows.Forms.Button();
            this.buttonOutputData = new System.Windows.Forms.Button();
            this.buttonClearData = new System.Windows.Forms.Button();
            this.buttonReadHistory = new System.Windows.Forms.Button();
            this.checkBoxDebugPrintf = new System.Windows.Forms.CheckBox();
            this.button18 = new System.Windows.Forms.Button();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.radioButtonEnglish = new System.Windows.Forms.RadioButton();
            this.radioButtonChinese = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.listBoxConnect = new System.Windows.Forms.ListBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.listViewHistory = new System.Windows.Forms.ListView();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.textBoxCutProtect = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPageMinitor.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPageParam.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.tabPageSetting.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.tabPageExSetting.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.tabPageHelp.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageMinitor);
            this.tabControl1.Controls.Add(this.tabPageParam);
            this.tabControl1.Controls.Add(this.tabPageSetting);
            this.tabControl1.Controls.Add(this.tabPageExSetting);
            this.tabControl1.Controls.Add(this.tabPageLog);
            this.tabControl1.Controls.Add(this.tabPageHelp);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1323, 687);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageMinitor
            // 
            this.tabPageMinitor.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageMinitor.Controls.Add(this.groupBox34);
            this.tabPageMinitor.Controls.Add(this.groupBox10);
            this.tabPageMinitor.Controls.Add(this.groupBox9);
            this.tabPageMinitor.Controls.Add(this.groupBox7);
            this.tabPageMinitor.Controls.Add(this.groupBox8);
            this.tabPageMinitor.Controls.Add(this.groupBox1);
            this.tabPageMinitor.Controls.Add(this.groupBox3);
            this.tabPageMinitor.Controls.Add(this.groupBox4);
            this.tabPageMinitor.Controls.Add(this.groupBox2);
            this.tabPageMinitor.Controls.Add(this.groupBox5);
            this.tabPageMinitor.Controls.Add(this.groupBox6);
            this.tabPageMinitor.Location = new System.Drawing.Point(4, 22);
            this.tabPageMinitor.Name = "tabPageMinitor";
            this.tabPageMinitor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMinitor.Size = new System.Drawing.Size(1315, 661);
            this.tabPageMinitor.TabIndex = 0;
            this.tabPageMinitor.Text = "实时监控";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label131);
            this.groupBox34.Controls.Add(this.textBox27);
            this.groupBox34.Controls.Add(this.label132);
            this.groupBox34.Controls.Add(this.textBox26);
            this.groupBox34.Controls.Add(this.label133);
            this.groupBox34.Controls.Add(this.textBox25);
            this.groupBox34.Controls.Add(this.label134);
            this.groupBox34.Controls.Add(this.textBox24);
            this.groupBox34.Controls.Add(this.label135);
            this.groupBox34.Controls.Add(this.textBox23);
            this.groupBox34.Controls.Add(this.label136);
            this.groupBox34.Controls.Add(this.textBox22);
            this.groupBox34.Controls.Add(this.label137);
            this.groupBox34.Controls.Add(this.textBox21);
            this.groupBox34.Controls.Add(this.label138);
            this.groupBox34.Controls.Add(this.textBox20);
            this.groupBox34.Controls.Add(this.label183);
            this.groupBox34.Controls.Add(this.textBoxFSSatu);
            this.groupBox34.Controls.Add(this.label184);
            this.groupBox34.Controls.Add(this.textBox29);
            this.groupBox34.Location = new System.Drawing.Point(954, 262);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(355, 393);
            this.groupBox34.TabIndex = 0;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "系统状态";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(15, 28);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(29, 12);
            this.label131.TabIndex = 0;
            this.label131.Text = "状态";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(120, 24);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(200, 21);
            this.textBox27.TabIndex = 1;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(15, 64);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(47, 12);
            this.label132.TabIndex = 2;
            this.label132.Text = "充电MOS";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(120, 60);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(200, 21);
            this.textBox26.TabIndex = 3;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(15, 100);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(47, 12);
            this.label133.TabIndex = 4;
            this.label133.Text = "放电MOS";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(120, 96);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(200, 21);
            this.textBox25.TabIndex = 5;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(15, 136);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(47, 12);
            this.label134.TabIndex = 6;
            this.label134.Text = "限流MOS";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(120, 132);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(200, 21);
            this.textBox24.TabIndex = 7;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(15, 172);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(47, 12);
            this.label135.TabIndex = 8;
            this.label135.Text = "加热MOS";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(120, 168);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(200, 21);
            this.textBox23.TabIndex = 9;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(15, 208);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(47, 12);
            this.label136.TabIndex = 10;
            this.label136.Text = "干接点1";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(120, 204);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(200, 21);
            this.textBox22.TabIndex = 11;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(15, 244);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(47, 12);
            this.label137.TabIndex = 12;
            this.label137.Text = "干接点2";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(120, 240);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(200, 21);
            this.textBox21.TabIndex = 13;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(15, 280);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(47, 12);
            this.label138.TabIndex = 14;
            this.label138.Text = "预充MOS";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(120, 276);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(200, 21);
            this.textBox20.TabIndex = 15;
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(15, 316);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(47, 12);
            this.label183.TabIndex = 16;
            this.label183.Text = "Fan MOS";
            // 
            // textBoxFSSatu
            // 
            this.textBoxFSSatu.Location = new System.Drawing.Point(120, 312);
            this.textBoxFSSatu.Name = "textBoxFSSatu";
            this.textBoxFSSatu.Size = new System.Drawing.Size(200, 21);
            this.textBoxFSSatu.TabIndex = 17;
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(15, 352);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(53, 12);
            this.label184.TabIndex = 18;
            this.label184.Text = "Reserved";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(120, 348);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(200, 21);
            this.textBox29.TabIndex = 19;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label139);
            this.groupBox10.Controls.Add(this.textBox4);
            this.groupBox10.Controls.Add(this.label140);
            this.groupBox10.Controls.Add(this.textBox5);
            this.groupBox10.Controls.Add(this.label141);
            this.groupBox10.Controls.Add(this.textBox6);
            this.groupBox10.Controls.Add(this.label142);
            this.groupBox10.Controls.Add(this.textBox7);
            this.groupBox10.Controls.Add(this.label143);
            this.groupBox10.Controls.Add(this.textBox8);
            this.groupBox10.Controls.Add(this.label144);
            this.groupBox10.Controls.Add(this.textBox9);
            this.groupBox10.Controls.Add(this.label145);
            this.groupBox10.Controls.Add(this.textBox10);
            this.groupBox10.Controls.Add(this.label146);
            this.groupBox10.Controls.Add(this.textBox11);
            this.groupBox10.Controls.Add(this.label147);
            this.groupBox10.Controls.Add(this.textBox12);
            this.groupBox10.Controls.Add(this.label148);
            this.groupBox10.Controls.Add(this.textBox13);
            this.groupBox10.Controls.Add(this.label149);
            this.groupBox10.Controls.Add(this.textBox14);
            this.groupBox10.Controls.Add(this.label150);
            this.groupBox10.Controls.Add(this.textBox15);
            this.groupBox10.Controls.Add(this.label151);
            this.groupBox10.Controls.Add(this.textBox16);
            this.groupBox10.Controls.Add(this.label152);
            this.groupBox10.Controls.Add(this.textBox17);
            this.groupBox10.Controls.Add(this.label153);
            this.groupBox10.Controls.Add(this.textBox18);
            this.groupBox10.Controls.Add(this.label154);
            this.groupBox10.Controls.Add(this.textBox19);
            this.groupBox10.Location = new System.Drawing.Point(954, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(355, 250);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "均衡状态";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(15, 26);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(35, 12);
            this.label139.TabIndex = 0;
            this.label139.Text = "电池1";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(90, 22);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(70, 21);
            this.textBox4.TabIndex = 1;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(15, 53);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(35, 12);
            this.label140.TabIndex = 2;
            this.label140.Text = "电池2";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(90, 49);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(70, 21);
            this.textBox5.TabIndex = 3;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(15, 80);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(35, 12);
            this.label141.TabIndex = 4;
            this.label141.Text = "电池3";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(90, 76);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(70, 21);
            this.textBox6.TabIndex = 5;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(15, 107);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(35, 12);
            this.label142.TabIndex = 6;
            this.label142.Text = "电池4";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(90, 103);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(70, 21);
            this.textBox7.TabIndex = 7;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(15, 134);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(35, 12);
            this.label143.TabIndex = 8;
            this.label143.Text = "电池5";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(90, 130);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(70, 21);
            this.textBox8.TabIndex = 9;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(15, 161);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(35, 12);
            this.label144.TabIndex = 10;
            this.label144.Text = "电池6";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(90, 157);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(70, 21);
            this.textBox9.TabIndex = 11;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(15, 188);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(35, 12);
            this.label145.TabIndex = 12;
            this.label145.Text = "电池7";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(90, 184);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(70, 21);
            this.textBox10.TabIndex = 13;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(15, 215);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(35, 12);
            this.label146.TabIndex = 14;
            this.label146.Text = "电池8";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(90, 211);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(70, 21);
            this.textBox11.TabIndex = 15;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(185, 26);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(35, 12);
            this.label147.TabIndex = 16;
            this.label147.Text = "电池9";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(260, 22);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(70, 21);
            this.textBox12.TabIndex = 17;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(185, 53);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(41, 12);
            this.label148.TabIndex = 18;
            this.label148.Text = "电池10";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(260, 49);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(70, 21);
            this.textBox13.TabIndex = 19;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(185, 80);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(41, 12);
            this.label149.TabIndex = 20;
            this.label149.Text = "电池11";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(260, 76);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(70, 21);
            this.textBox14.TabIndex = 21;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(185, 107);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(41, 12);
            this.label150.TabIndex = 22;
            this.label150.Text = "电池12";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(260, 103);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(70, 21);
            this.textBox15.TabIndex = 23;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(185, 134);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(41, 12);
            this.label151.TabIndex = 24;
            this.label151.Text = "电池13";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(260, 130);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(70, 21);
            this.textBox16.TabIndex = 25;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(185, 161);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(41, 12);
            this.label152.TabIndex = 26;
            this.label152.Text = "电池14";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(260, 157);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(70, 21);
            this.textBox17.TabIndex = 27;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(185, 188);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(41, 12);
            this.label153.TabIndex = 28;
            this.label153.Text = "电池15";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(260, 184);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(70, 21);
            this.textBox18.TabIndex = 29;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(185, 215);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(41, 12);
            this.label154.TabIndex = 30;
            this.label154.Text = "电池16";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(260, 211);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(70, 21);
            this.textBox19.TabIndex = 31;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.richTextBox2);
            this.groupBox9.Location = new System.Drawing.Point(618, 518);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(330, 137);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "故障";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(6, 20);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(318, 111);
            this.richTextBox2.TabIndex = 0;
            this.richTextBox2.Text = "";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.richTextBoxProtect);
            this.groupBox7.Location = new System.Drawing.Point(312, 518);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(300, 137);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "保护";
            // 
            // richTextBoxProtect
            // 
            this.richTextBoxProtect.Location = new System.Drawing.Point(6, 20);
            this.richTextBoxProtect.Name = "richTextBoxProtect";
            this.richTextBoxProtect.Size = new System.Drawing.Size(288, 111);
            this.richTextBoxProtect.TabIndex = 0;
            this.richTextBoxProtect.Text = "";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBoxPolling);
            this.groupBox8.Controls.Add(this.label118);
            this.groupBox8.Location = new System.Drawing.Point(6, 348);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(300, 60);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            // 
            // checkBoxPolling
            // 
            this.checkBoxPolling.AutoSize = true;
            this.checkBoxPolling.Location = new System.Drawing.Point(15, 26);
            this.checkBoxPolling.Name = "checkBoxPolling";
            this.checkBoxPolling.Size = new System.Drawing.Size(66, 16);
            this.checkBoxPolling.TabIndex = 0;
            this.checkBoxPolling.Text = "Polling";
            this.checkBoxPolling.UseVisualStyleBackColor = true;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(150, 28);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(5, 12);
            this.label118.TabIndex = 1;
            this.label118.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBoxCom);
            this.groupBox1.Controls.Add(this.buttonReflash);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBoxBrate);
            this.groupBox1.Controls.Add(this.buttonConn);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.checkBoxSave);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 125);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "串口设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "串口";
            // 
            // comboBoxCom
            // 
            this.comboBoxCom.FormattingEnabled = true;
            this.comboBoxCom.Location = new System.Drawing.Point(75, 23);
            this.comboBoxCom.Name = "comboBoxCom";
            this.comboBoxCom.Size = new System.Drawing.Size(120, 20);
            this.comboBoxCom.TabIndex = 1;
            // 
            // buttonReflash
            // 
            this.buttonReflash.Location = new System.Drawing.Point(210, 21);
            this.buttonReflash.Name = "buttonReflash";
            this.buttonReflash.Size = new System.Drawing.Size(75, 25);
            this.buttonReflash.TabIndex = 2;
            this.buttonReflash.Text = "刷新";
            this.buttonReflash.UseVisualStyleBackColor = true;
            this.buttonReflash.Click += new System.EventHandler(this.buttonReflash_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "波特率";
            // 
            // comboBoxBrate
            // 
            this.comboBoxBrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBrate.FormattingEnabled = true;
            this.comboBoxBrate.Location = new System.Drawing.Point(75, 54);
            this.comboBoxBrate.Name = "comboBoxBrate";
            this.comboBoxBrate.Size = new System.Drawing.Size(120, 20);
            this.comboBoxBrate.TabIndex = 4;
            // 
            // buttonConn
            // 
            this.buttonConn.Location = new System.Drawing.Point(210, 52);
            this.buttonConn.Name = "buttonConn";
            this.buttonConn.Size = new System.Drawing.Size(75, 25);
            this.buttonConn.TabIndex = 5;
            this.buttonConn.Text = "连接";
            this.buttonConn.UseVisualStyleBackColor = true;
            this.buttonConn.Click += new System.EventHandler(this.buttonConn_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(15, 92);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 6;
            this.label36.Text = "数据记录";
            // 
            // checkBoxSave
            // 
            this.checkBoxSave.AutoSize = true;
            this.checkBoxSave.Location = new System.Drawing.Point(75, 90);
            this.checkBoxSave.Name = "checkBoxSave";
            this.checkBoxSave.Size = new System.Drawing.Size(48, 16);
            this.checkBoxSave.TabIndex = 7;
            this.checkBoxSave.Text = "保存";
            this.checkBoxSave.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBoxCurrent);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBoxTotalVolt);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBoxSoc);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.textBoxSoh);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.textBoxRemainCap);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.textBoxFullCap);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.textBoxRateCap);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.textBoxChDischCount);
            this.groupBox3.Location = new System.Drawing.Point(312, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 250);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基本信息";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "电流(A)";
            // 
            // textBoxCurrent
            // 
            this.textBoxCurrent.Location = new System.Drawing.Point(130, 22);
            this.textBoxCurrent.Name = "textBoxCurrent";
            this.textBoxCurrent.Size = new System.Drawing.Size(150, 21);
            this.textBoxCurrent.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "总压(V)";
            // 
            // textBoxTotalVolt
            // 
            this.textBoxTotalVolt.Location = new System.Drawing.Point(130, 50);
            this.textBoxTotalVolt.Name = "textBoxTotalVolt";
            this.textBoxTotalVolt.Size = new System.Drawing.Size(150, 21);
            this.textBoxTotalVolt.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "SOC(%)";
            // 
            // textBoxSoc
            // 
            this.textBoxSoc.Location = new System.Drawing.Point(130, 78);
            this.textBoxSoc.Name = "textBoxSoc";
            this.textBoxSoc.Size = new System.Drawing.Size(150, 21);
            this.textBoxSoc.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 110);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 6;
            this.label14.Text = "SOH(%)";
            // 
            // textBoxSoh
            // 
            this.textBoxSoh.Location = new System.Drawing.Point(130, 106);
            this.textBoxSoh.Name = "textBoxSoh";
            this.textBoxSoh.Size = new System.Drawing.Size(150, 21);
            this.textBoxSoh.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 138);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 8;
            this.label16.Text = "剩余容量(Ah)";
            // 
            // textBoxRemainCap
            // 
            this.textBoxRemainCap.Location = new System.Drawing.Point(130, 134);
            this.textBoxRemainCap.Name = "textBoxRemainCap";
            this.textBoxRemainCap.Size = new System.Drawing.Size(150, 21);
            this.textBoxRemainCap.TabIndex = 9;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(15, 166);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 12);
            this.label38.TabIndex = 10;
            this.label38.Text = "满充容量(Ah)";
            // 
            // textBoxFullCap
            // 
            this.textBoxFullCap.Location = new System.Drawing.Point(130, 162);
            this.textBoxFullCap.Name = "textBoxFullCap";
            this.textBoxFullCap.Size = new System.Drawing.Size(150, 21);
            this.textBoxFullCap.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 194);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "Rated cap(Ah)";
            // 
            // textBoxRateCap
            // 
            this.textBoxRateCap.Location = new System.Drawing.Point(130, 190);
            this.textBoxRateCap.Name = "textBoxRateCap";
            this.textBoxRateCap.Size = new System.Drawing.Size(150, 21);
            this.textBoxRateCap.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 222);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "Cycle count";
            // 
            // textBoxChDischCount
            // 
            this.textBoxChDischCount.Location = new System.Drawing.Point(130, 218);
            this.textBoxChDischCount.Name = "textBoxChDischCount";
            this.textBoxChDischCount.Size = new System.Drawing.Size(150, 21);
            this.textBoxChDischCount.TabIndex = 15;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.textBoxCellVolt1);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.textBoxCellVolt2);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.textBoxCellVolt3);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.textBoxCellVolt4);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.textBoxCellVolt5);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.textBoxCellVolt6);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.textBoxCellVolt7);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.textBoxCellVolt8);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.textBoxCellVolt9);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.textBoxCellVolt10);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.textBoxCellVolt11);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.textBoxCellVolt12);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.textBoxCellVolt13);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.textBoxCellVolt14);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.textBoxCellVolt15);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.textBoxCellVolt16);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.textBoxMaxVolt);
            this.groupBox4.Controls.Add(this.textBoxMaxVoltNum);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.textBoxMinVolt);
            this.groupBox4.Controls.Add(this.textBoxMinVoltNum);
            this.groupBox4.Controls.Add(this.label155);
            this.groupBox4.Controls.Add(this.textBoxVoltDif);
            this.groupBox4.Location = new System.Drawing.Point(618, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(330, 506);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "单体电压";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "单体1(mV)";
            // 
            // textBoxCellVolt1
            // 
            this.textBoxCellVolt1.Location = new System.Drawing.Point(90, 24);
            this.textBoxCellVolt1.Name = "textBoxCellVolt1";
            this.textBoxCellVolt1.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt1.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "单体2(mV)";
            // 
            // textBoxCellVolt2
            // 
            this.textBoxCellVolt2.Location = new System.Drawing.Point(90, 66);
            this.textBoxCellVolt2.Name = "textBoxCellVolt2";
            this.textBoxCellVolt2.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt2.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 112);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 12);
            this.label19.TabIndex = 4;
            this.label19.Text = "单体3(mV)";
            // 
            // textBoxCellVolt3
            // 
            this.textBoxCellVolt3.Location = new System.Drawing.Point(90, 108);
            this.textBoxCellVolt3.Name = "textBoxCellVolt3";
            this.textBoxCellVolt3.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt3.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 154);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 12);
            this.label20.TabIndex = 6;
            this.label20.Text = "单体4(mV)";
            // 
            // textBoxCellVolt4
            // 
            this.textBoxCellVolt4.Location = new System.Drawing.Point(90, 150);
            this.textBoxCellVolt4.Name = "textBoxCellVolt4";
            this.textBoxCellVolt4.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt4.TabIndex = 7;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 196);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 12);
            this.label21.TabIndex = 8;
            this.label21.Text = "单体5(mV)";
            // 
            // textBoxCellVolt5
            // 
            this.textBoxCellVolt5.Location = new System.Drawing.Point(90, 192);
            this.textBoxCellVolt5.Name = "textBoxCellVolt5";
            this.textBoxCellVolt5.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt5.TabIndex = 9;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 238);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 10;
            this.label22.Text = "单体6(mV)";
            // 
            // textBoxCellVolt6
            // 
            this.textBoxCellVolt6.Location = new System.Drawing.Point(90, 234);
            this.textBoxCellVolt6.Name = "textBoxCellVolt6";
            this.textBoxCellVolt6.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt6.TabIndex = 11;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 280);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 12);
            this.label23.TabIndex = 12;
            this.label23.Text = "单体7(mV)";
            // 
            // textBoxCellVolt7
            // 
            this.textBoxCellVolt7.Location = new System.Drawing.Point(90, 276);
            this.textBoxCellVolt7.Name = "textBoxCellVolt7";
            this.textBoxCellVolt7.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt7.TabIndex = 13;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 322);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 12);
            this.label24.TabIndex = 14;
            this.label24.Text = "单体8(mV)";
            // 
            // textBoxCellVolt8
            // 
            this.textBoxCellVolt8.Location = new System.Drawing.Point(90, 318);
            this.textBoxCellVolt8.Name = "textBoxCellVolt8";
            this.textBoxCellVolt8.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt8.TabIndex = 15;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(175, 28);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 12);
            this.label27.TabIndex = 16;
            this.label27.Text = "单体9(mV)";
            // 
            // textBoxCellVolt9
            // 
            this.textBoxCellVolt9.Location = new System.Drawing.Point(250, 24);
            this.textBoxCellVolt9.Name = "textBoxCellVolt9";
            this.textBoxCellVolt9.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt9.TabIndex = 17;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(175, 70);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 18;
            this.label28.Text = "单体10(mV)";
            // 
            // textBoxCellVolt10
            // 
            this.textBoxCellVolt10.Location = new System.Drawing.Point(250, 66);
            this.textBoxCellVolt10.Name = "textBoxCellVolt10";
            this.textBoxCellVolt10.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt10.TabIndex = 19;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(175, 112);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 20;
            this.label29.Text = "单体11(mV)";
            // 
            // textBoxCellVolt11
            // 
            this.textBoxCellVolt11.Location = new System.Drawing.Point(250, 108);
            this.textBoxCellVolt11.Name = "textBoxCellVolt11";
            this.textBoxCellVolt11.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt11.TabIndex = 21;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(175, 154);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 22;
            this.label30.Text = "单体12(mV)";
            // 
            // textBoxCellVolt12
            // 
            this.textBoxCellVolt12.Location = new System.Drawing.Point(250, 150);
            this.textBoxCellVolt12.Name = "textBoxCellVolt12";
            this.textBoxCellVolt12.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt12.TabIndex = 23;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(175, 196);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 24;
            this.label31.Text = "单体13(mV)";
            // 
            // textBoxCellVolt13
            // 
            this.textBoxCellVolt13.Location = new System.Drawing.Point(250, 192);
            this.textBoxCellVolt13.Name = "textBoxCellVolt13";
            this.textBoxCellVolt13.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt13.TabIndex = 25;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(175, 238);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 26;
            this.label32.Text = "单体14(mV)";
            // 
            // textBoxCellVolt14
            // 
            this.textBoxCellVolt14.Location = new System.Drawing.Point(250, 234);
            this.textBoxCellVolt14.Name = "textBoxCellVolt14";
            this.textBoxCellVolt14.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt14.TabIndex = 27;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(175, 280);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 28;
            this.label33.Text = "单体15(mV)";
            // 
            // textBoxCellVolt15
            // 
            this.textBoxCellVolt15.Location = new System.Drawing.Point(250, 276);
            this.textBoxCellVolt15.Name = "textBoxCellVolt15";
            this.textBoxCellVolt15.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt15.TabIndex = 29;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(175, 322);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 30;
            this.label34.Text = "单体16(mV)";
            // 
            // textBoxCellVolt16
            // 
            this.textBoxCellVolt16.Location = new System.Drawing.Point(250, 318);
            this.textBoxCellVolt16.Name = "textBoxCellVolt16";
            this.textBoxCellVolt16.Size = new System.Drawing.Size(70, 21);
            this.textBoxCellVolt16.TabIndex = 31;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 376);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(107, 12);
            this.label25.TabIndex = 32;
            this.label25.Text = "最高电压(mV)/编号";
            // 
            // textBoxMaxVolt
            // 
            this.textBoxMaxVolt.Location = new System.Drawing.Point(130, 372);
            this.textBoxMaxVolt.Name = "textBoxMaxVolt";
            this.textBoxMaxVolt.Size = new System.Drawing.Size(90, 21);
            this.textBoxMaxVolt.TabIndex = 33;
            // 
            // textBoxMaxVoltNum
            // 
            this.textBoxMaxVoltNum.Location = new System.Drawing.Point(230, 372);
            this.textBoxMaxVoltNum.Name = "textBoxMaxVoltNum";
            this.textBoxMaxVoltNum.Size = new System.Drawing.Size(50, 21);
            this.textBoxMaxVoltNum.TabIndex = 34;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 418);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(107, 12);
            this.label26.TabIndex = 35;
            this.label26.Text = "最低电压(mV)/编号";
            // 
            // textBoxMinVolt
            // 
            this.textBoxMinVolt.Location = new System.Drawing.Point(130, 414);
            this.textBoxMinVolt.Name = "textBoxMinVolt";
            this.textBoxMinVolt.Size = new System.Drawing.Size(90, 21);
            this.textBoxMinVolt.TabIndex = 36;
            // 
            // textBoxMinVoltNum
            // 
            this.textBoxMinVoltNum.Location = new System.Drawing.Point(230, 414);
            this.textBoxMinVoltNum.Name = "textBoxMinVoltNum";
            this.textBoxMinVoltNum.Size = new System.Drawing.Size(50, 21);
            this.textBoxMinVoltNum.TabIndex = 37;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(15, 460);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(53, 12);
            this.label155.TabIndex = 38;
            this.label155.Text = "压差(mV)";
            // 
            // textBoxVoltDif
            // 
            this.textBoxVoltDif.Location = new System.Drawing.Point(130, 456);
            this.textBoxVoltDif.Name = "textBoxVoltDif";
            this.textBoxVoltDif.Size = new System.Drawing.Size(90, 21);
            this.textBoxVoltDif.TabIndex = 39;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonD1);
            this.groupBox2.Controls.Add(this.buttonD2);
            this.groupBox2.Controls.Add(this.buttonD3);
            this.groupBox2.Controls.Add(this.buttonD4);
            this.groupBox2.Controls.Add(this.buttonD5);
            this.groupBox2.Controls.Add(this.buttonD6);
            this.groupBox2.Controls.Add(this.buttonD7);
            this.groupBox2.Controls.Add(this.buttonD8);
            this.groupBox2.Controls.Add(this.buttonD9);
            this.groupBox2.Controls.Add(this.buttonD10);
            this.groupBox2.Controls.Add(this.buttonD11);
            this.groupBox2.Controls.Add(this.buttonD12);
            this.groupBox2.Controls.Add(this.buttonD13);
            this.groupBox2.Controls.Add(this.buttonD14);
            this.groupBox2.Controls.Add(this.buttonD15);
            this.groupBox2.Controls.Add(this.buttonD16);
            this.groupBox2.Controls.Add(this.button23);
            this.groupBox2.Location = new System.Drawing.Point(6, 137);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 205);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // buttonD1
            // 
            this.buttonD1.Location = new System.Drawing.Point(12, 22);
            this.buttonD1.Name = "buttonD1";
            this.buttonD1.Size = new System.Drawing.Size(60, 30);
            this.buttonD1.TabIndex = 0;
            this.buttonD1.Text = "D1";
            this.buttonD1.UseVisualStyleBackColor = true;
            this.buttonD1.Click += new System.EventHandler(this.buttonD1_Click);
            // 
            // buttonD2
            // 
            this.buttonD2.Location = new System.Drawing.Point(82, 22);
            this.buttonD2.Name = "buttonD2";
            this.buttonD2.Size = new System.Drawing.Size(60, 30);
            this.buttonD2.TabIndex = 1;
            this.buttonD2.Text = "D2";
            this.buttonD2.UseVisualStyleBackColor = true;
            this.buttonD2.Click += new System.EventHandler(this.buttonD2_Click);
            // 
            // buttonD3
            // 
            this.buttonD3.Location = new System.Drawing.Point(152, 22);
            this.buttonD3.Name = "buttonD3";
            this.buttonD3.Size = new System.Drawing.Size(60, 30);
            this.buttonD3.TabIndex = 2;
            this.buttonD3.Text = "D3";
            this.buttonD3.UseVisualStyleBackColor = true;
            this.buttonD3.Click += new System.EventHandler(this.buttonD3_Click);
            // 
            // buttonD4
            // 
            this.buttonD4.Location = new System.Drawing.Point(222, 22);
            this.buttonD4.Name = "buttonD4";
            this.buttonD4.Size = new System.Drawing.Size(60, 30);
            this.buttonD4.TabIndex = 3;
            this.buttonD4.Text = "D4";
            this.buttonD4.UseVisualStyleBackColor = true;
            this.buttonD4.Click += new System.EventHandler(this.buttonD4_Click);
            // 
            // buttonD5
            // 
            this.buttonD5.Location = new System.Drawing.Point(12, 58);
            this.buttonD5.Name = "buttonD5";
            this.buttonD5.Size = new System.Drawing.Size(60, 30);
            this.buttonD5.TabIndex = 4;
            this.buttonD5.Text = "D5";
            this.buttonD5.UseVisualStyleBackColor = true;
            this.buttonD5.Click += new System.EventHandler(this.buttonD5_Click);
            // 
            // buttonD6
            // 
            this.buttonD6.Location = new System.Drawing.Point(82, 58);
            this.buttonD6.Name = "buttonD6";
            this.buttonD6.Size = new System.Drawing.Size(60, 30);
            this.buttonD6.TabIndex = 5;
            this.buttonD6.Text = "D6";
            this.buttonD6.UseVisualStyleBackColor = true;
            this.buttonD6.Click += new System.EventHandler(this.buttonD6_Click);
            // 
            // buttonD7
            // 
            this.buttonD7.Location = new System.Drawing.Point(152, 58);
            this.buttonD7.Name = "buttonD7";
            this.buttonD7.Size = new System.Drawing.Size(60, 30);
            this.buttonD7.TabIndex = 6;
            this.buttonD7.Text = "D7";
            this.buttonD7.UseVisualStyleBackColor = true;
            this.buttonD7.Click += new System.EventHandler(this.buttonD7_Click);
            // 
            // buttonD8
            // 
            this.buttonD8.Location = new System.Drawing.Point(222, 58);
            this.buttonD8.Name = "buttonD8";
            this.buttonD8.Size = new System.Drawing.Size(60, 30);
            this.buttonD8.TabIndex = 7;
            this.buttonD8.Text = "D8";
            this.buttonD8.UseVisualStyleBackColor = true;
            this.buttonD8.Click += new System.EventHandler(this.buttonD8_Click);
            // 
            // buttonD9
            // 
            this.buttonD9.Location = new System.Drawing.Point(12, 94);
            this.buttonD9.Name = "buttonD9";
            this.buttonD9.Size = new System.Drawing.Size(60, 30);
            this.buttonD9.TabIndex = 8;
            this.buttonD9.Text = "D9";
            this.buttonD9.UseVisualStyleBackColor = true;
            this.buttonD9.Click += new System.EventHandler(this.buttonD9_Click);
            // 
            // buttonD10
            // 
            this.buttonD10.Location = new System.Drawing.Point(82, 94);
            this.buttonD10.Name = "buttonD10";
            this.buttonD10.Size = new System.Drawing.Size(60, 30);
            this.buttonD10.TabIndex = 9;
            this.buttonD10.Text = "D10";
            this.buttonD10.UseVisualStyleBackColor = true;
            this.buttonD10.Click += new System.EventHandler(this.buttonD10_Click);
            // 
            // buttonD11
            // 
            this.buttonD11.Location = new System.Drawing.Point(152, 94);
            this.buttonD11.Name = "buttonD11";
            this.buttonD11.Size = new System.Drawing.Size(60, 30);
            this.buttonD11.TabIndex = 10;
            this.buttonD11.Text = "D11";
            this.buttonD11.UseVisualStyleBackColor = true;
            this.buttonD11.Click += new System.EventHandler(this.buttonD11_Click);
            // 
            // buttonD12
            // 
            this.buttonD12.Location = new System.Drawing.Point(222, 94);
            this.buttonD12.Name = "buttonD12";
            this.buttonD12.Size = new System.Drawing.Size(60, 30);
            this.buttonD12.TabIndex = 11;
            this.buttonD12.Text = "D12";
            this.buttonD12.UseVisualStyleBackColor = true;
            this.buttonD12.Click += new System.EventHandler(this.buttonD12_Click);
            // 
            // buttonD13
            // 
            this.buttonD13.Location = new System.Drawing.Point(12, 130);
            this.buttonD13.Name = "buttonD13";
            this.buttonD13.Size = new System.Drawing.Size(60, 30);
            this.buttonD13.TabIndex = 12;
            this.buttonD13.Text = "D13";
            this.buttonD13.UseVisualStyleBackColor = true;
            this.buttonD13.Click += new System.EventHandler(this.buttonD13_Click);
            // 
            // buttonD14
            // 
            this.buttonD14.Location = new System.Drawing.Point(82, 130);
            this.buttonD14.Name = "buttonD14";
            this.buttonD14.Size = new System.Drawing.Size(60, 30);
            this.buttonD14.TabIndex = 13;
            this.buttonD14.Text = "D14";
            this.buttonD14.UseVisualStyleBackColor = true;
            this.buttonD14.Click += new System.EventHandler(this.buttonD14_Click);
            // 
            // buttonD15
            // 
            this.buttonD15.Location = new System.Drawing.Point(152, 130);
            this.buttonD15.Name = "buttonD15";
            this.buttonD15.Size = new System.Drawing.Size(60, 30);
            this.buttonD15.TabIndex = 14;
            this.buttonD15.Text = "D15";
            this.buttonD15.UseVisualStyleBackColor = true;
            this.buttonD15.Click += new System.EventHandler(this.buttonD15_Click);
            // 
            // buttonD16
            // 
            this.buttonD16.Location = new System.Drawing.Point(222, 130);
            this.buttonD16.Name = "buttonD16";
            this.buttonD16.Size = new System.Drawing.Size(60, 30);
            this.buttonD16.TabIndex = 15;
            this.buttonD16.Text = "D16";
            this.buttonD16.UseVisualStyleBackColor = true;
            this.buttonD16.Click += new System.EventHandler(this.buttonD16_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(12, 166);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(270, 30);
            this.button23.TabIndex = 16;
            this.button23.Text = "自动搜索";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label127);
            this.groupBox5.Controls.Add(this.textBoxTemp1);
            this.groupBox5.Controls.Add(this.label128);
            this.groupBox5.Controls.Add(this.textBoxTemp2);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.textBoxTemp3);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.textBoxTemp4);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.textBoxMosTemp);
            this.groupBox5.Controls.Add(this.label43);
            this.groupBox5.Controls.Add(this.textBoxEnvTemp);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.textBoxMaxTemp);
            this.groupBox5.Controls.Add(this.textBoxMaxTempNum);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.textBoxMinTemp);
            this.groupBox5.Controls.Add(this.textBoxMinTempNum);
            this.groupBox5.Location = new System.Drawing.Point(312, 262);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 250);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "温度";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(15, 26);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(59, 12);
            this.label127.TabIndex = 0;
            this.label127.Text = "温度1(℃)";
            // 
            // textBoxTemp1
            // 
            this.textBoxTemp1.Location = new System.Drawing.Point(130, 22);
            this.textBoxTemp1.Name = "textBoxTemp1";
            this.textBoxTemp1.Size = new System.Drawing.Size(90, 21);
            this.textBoxTemp1.TabIndex = 1;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(15, 54);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(59, 12);
            this.label128.TabIndex = 2;
            this.label128.Text = "温度2(℃)";
            // 
            // textBoxTemp2
            // 
            this.textBoxTemp2.Location = new System.Drawing.Point(130, 50);
            this.textBoxTemp2.Name = "textBoxTemp2";
            this.textBoxTemp2.Size = new System.Drawing.Size(90, 21);
            this.textBoxTemp2.TabIndex = 3;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 82);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 12);
            this.label35.TabIndex = 4;
            this.label35.Text = "温度3(℃)";
            // 
            // textBoxTemp3
            // 
            this.textBoxTemp3.Location = new System.Drawing.Point(130, 78);
            this.textBoxTemp3.Name = "textBoxTemp3";
            this.textBoxTemp3.Size = new System.Drawing.Size(90, 21);
            this.textBoxTemp3.TabIndex = 5;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 110);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(59, 12);
            this.label41.TabIndex = 6;
            this.label41.Text = "温度4(℃)";
            // 
            // textBoxTemp4
            // 
            this.textBoxTemp4.Location = new System.Drawing.Point(130, 106);
            this.textBoxTemp4.Name = "textBoxTemp4";
            this.textBoxTemp4.Size = new System.Drawing.Size(90, 21);
            this.textBoxTemp4.TabIndex = 7;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(15, 138);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(71, 12);
            this.label42.TabIndex = 8;
            this.label42.Text = "MOS温度(℃)";
            // 
            // textBoxMosTemp
            // 
            this.textBoxMosTemp.Location = new System.Drawing.Point(130, 134);
            this.textBoxMosTemp.Name = "textBoxMosTemp";
            this.textBoxMosTemp.Size = new System.Drawing.Size(90, 21);
            this.textBoxMosTemp.TabIndex = 9;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(15, 166);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(77, 12);
            this.label43.TabIndex = 10;
            this.label43.Text = "环境温度(℃)";
            // 
            // textBoxEnvTemp
            // 
            this.textBoxEnvTemp.Location = new System.Drawing.Point(130, 162);
            this.textBoxEnvTemp.Name = "textBoxEnvTemp";
            this.textBoxEnvTemp.Size = new System.Drawing.Size(90, 21);
            this.textBoxEnvTemp.TabIndex = 11;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 194);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(107, 12);
            this.label40.TabIndex = 12;
            this.label40.Text = "最高温度(℃)/编号";
            // 
            // textBoxMaxTemp
            // 
            this.textBoxMaxTemp.Location = new System.Drawing.Point(130, 190);
            this.textBoxMaxTemp.Name = "textBoxMaxTemp";
            this.textBoxMaxTemp.Size = new System.Drawing.Size(90, 21);
            this.textBoxMaxTemp.TabIndex = 13;
            // 
            // textBoxMaxTempNum
            // 
            this.textBoxMaxTempNum.Location = new System.Drawing.Point(230, 190);
            this.textBoxMaxTempNum.Name = "textBoxMaxTempNum";
            this.textBoxMaxTempNum.Size = new System.Drawing.Size(50, 21);
            this.textBoxMaxTempNum.TabIndex = 14;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(15, 222);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(107, 12);
            this.label39.TabIndex = 15;
            this.label39.Text = "最低温度(℃)/编号";
            // 
            // textBoxMinTemp
            // 
            this.textBoxMinTemp.Location = new System.Drawing.Point(130, 218);
            this.textBoxMinTemp.Name = "textBoxMinTemp";
            this.textBoxMinTemp.Size = new System.Drawing.Size(90, 21);
            this.textBoxMinTemp.TabIndex = 16;
            // 
            // textBoxMinTempNum
            // 
            this.textBoxMinTempNum.Location = new System.Drawing.Point(230, 218);
            this.textBoxMinTempNum.Name = "textBoxMinTempNum";
            this.textBoxMinTempNum.Size = new System.Drawing.Size(50, 21);
            this.textBoxMinTempNum.TabIndex = 17;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.richTextBoxAlarm);
            this.groupBox6.Location = new System.Drawing.Point(6, 414);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 241);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "告警";
            // 
            // richTextBoxAlarm
            // 
            this.richTextBoxAlarm.Location = new System.Drawing.Point(6, 20);
            this.richTextBoxAlarm.Name = "richTextBoxAlarm";
            this.richTextBoxAlarm.Size = new System.Drawing.Size(288, 215);
            this.richTextBoxAlarm.TabIndex = 0;
            this.richTextBoxAlarm.Text = "";
            InitializeParamTab();
            InitializeParamAndSettingTabs();
            InitializeNetworkLogHelpTabs();
        }

        #endregion
    }
}
