namespace Advanced_NES_ROM_Utility
{
    partial class FormMain
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.buttonSelectROM = new System.Windows.Forms.Button();
            this.buttonSplitROM = new System.Windows.Forms.Button();
            this.groupBoxROMHeaderInformation = new System.Windows.Forms.GroupBox();
            this.labelROMNameTitle = new System.Windows.Forms.Label();
            this.labelROMName = new System.Windows.Forms.Label();
            this.labelTrainerContained = new System.Windows.Forms.Label();
            this.labelTrainer = new System.Windows.Forms.Label();
            this.labelMapperType = new System.Windows.Forms.Label();
            this.labelMapper = new System.Windows.Forms.Label();
            this.labelBatteryContained = new System.Windows.Forms.Label();
            this.labelBattery = new System.Windows.Forms.Label();
            this.labelMirroringType = new System.Windows.Forms.Label();
            this.labelMirroring = new System.Windows.Forms.Label();
            this.labelCHRSize = new System.Windows.Forms.Label();
            this.labelPRGSize = new System.Windows.Forms.Label();
            this.labelCHR = new System.Windows.Forms.Label();
            this.labelPRG = new System.Windows.Forms.Label();
            this.labelHeaderType = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.labelMiscellaneousROMsCount = new System.Windows.Forms.Label();
            this.labelCHRNVRAMSize = new System.Windows.Forms.Label();
            this.labelMiscellaneousROMs = new System.Windows.Forms.Label();
            this.labelCHRNVRAM = new System.Windows.Forms.Label();
            this.labelDefaultExpansionDeviceType = new System.Windows.Forms.Label();
            this.labelPRGNVRAMSize = new System.Windows.Forms.Label();
            this.labelPRGNVRAM = new System.Windows.Forms.Label();
            this.labelDefaultExpansionDevice = new System.Windows.Forms.Label();
            this.labelCHRRAMSize = new System.Windows.Forms.Label();
            this.labelCHRRAM = new System.Windows.Forms.Label();
            this.labelSubmapperType = new System.Windows.Forms.Label();
            this.labelSubmapper = new System.Windows.Forms.Label();
            this.labelPRGRAMSize = new System.Windows.Forms.Label();
            this.labelPRGRAM = new System.Windows.Forms.Label();
            this.labelTVSystemType = new System.Windows.Forms.Label();
            this.labelTVSystem = new System.Windows.Forms.Label();
            this.labelPlatfromType = new System.Windows.Forms.Label();
            this.labelPlatfrom = new System.Windows.Forms.Label();
            this.textBoxROMPath = new System.Windows.Forms.TextBox();
            this.groupBoxExtendedROMHeaderInformation = new System.Windows.Forms.GroupBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonExpandROMs = new System.Windows.Forms.Button();
            this.groupBoxChecksums = new System.Windows.Forms.GroupBox();
            this.labelCRC32CHRSum = new System.Windows.Forms.Label();
            this.labelCRC32PRGSum = new System.Windows.Forms.Label();
            this.labelCRC32Total = new System.Windows.Forms.Label();
            this.labelCRC32Sum = new System.Windows.Forms.Label();
            this.labelChecksumsCalculated = new System.Windows.Forms.Label();
            this.labelCRC32 = new System.Windows.Forms.Label();
            this.labelChecksumCHRCalculatedSum = new System.Windows.Forms.Label();
            this.labelChecksumPRGCalculatedSum = new System.Windows.Forms.Label();
            this.labelChecksumInternal = new System.Windows.Forms.Label();
            this.labelChecksumCHRInternalSum = new System.Windows.Forms.Label();
            this.labelChecksumCHR = new System.Windows.Forms.Label();
            this.labelChecksumPRGInternalSum = new System.Windows.Forms.Label();
            this.labelChecksumPRG = new System.Windows.Forms.Label();
            this.buttonFixChecksum = new System.Windows.Forms.Button();
            this.groupBoxNintendoROMHeaderInformation = new System.Windows.Forms.GroupBox();
            this.labelInternalLicenseeName = new System.Windows.Forms.Label();
            this.labelInternalMapperType = new System.Windows.Forms.Label();
            this.labelInternalMirroringType = new System.Windows.Forms.Label();
            this.labelInternalCHRTypeValue = new System.Windows.Forms.Label();
            this.labelInternalCHRSize = new System.Windows.Forms.Label();
            this.labelInternalPRGSize = new System.Windows.Forms.Label();
            this.labelInternalTitleText = new System.Windows.Forms.Label();
            this.labelInternalLicensee = new System.Windows.Forms.Label();
            this.labelInternalTitle = new System.Windows.Forms.Label();
            this.labelInternalMapper = new System.Windows.Forms.Label();
            this.labelInternalMirroring = new System.Windows.Forms.Label();
            this.labelInternalCHRType = new System.Windows.Forms.Label();
            this.labelInternalCHR = new System.Windows.Forms.Label();
            this.labelInternalPRG = new System.Windows.Forms.Label();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonSplitParts = new System.Windows.Forms.Button();
            this.buttonApplyPatch = new System.Windows.Forms.Button();
            this.buttonSaveAs = new System.Windows.Forms.Button();
            this.buttonSaveROM = new System.Windows.Forms.Button();
            this.groupBoxROMHeaderInformation.SuspendLayout();
            this.groupBoxExtendedROMHeaderInformation.SuspendLayout();
            this.groupBoxChecksums.SuspendLayout();
            this.groupBoxNintendoROMHeaderInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSelectROM
            // 
            this.buttonSelectROM.Location = new System.Drawing.Point(12, 12);
            this.buttonSelectROM.Name = "buttonSelectROM";
            this.buttonSelectROM.Size = new System.Drawing.Size(298, 23);
            this.buttonSelectROM.TabIndex = 0;
            this.buttonSelectROM.Text = "Select ROM File";
            this.buttonSelectROM.UseVisualStyleBackColor = true;
            this.buttonSelectROM.Click += new System.EventHandler(this.buttonSelectROM_Click);
            // 
            // buttonSplitROM
            // 
            this.buttonSplitROM.Enabled = false;
            this.buttonSplitROM.Location = new System.Drawing.Point(400, 341);
            this.buttonSplitROM.Name = "buttonSplitROM";
            this.buttonSplitROM.Size = new System.Drawing.Size(124, 23);
            this.buttonSplitROM.TabIndex = 1;
            this.buttonSplitROM.Text = "Split into single ROMs";
            this.buttonSplitROM.UseVisualStyleBackColor = true;
            this.buttonSplitROM.Click += new System.EventHandler(this.buttonSplitROM_Click);
            // 
            // groupBoxROMHeaderInformation
            // 
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelROMNameTitle);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelROMName);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelTrainerContained);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelTrainer);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelMapperType);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelMapper);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelBatteryContained);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelBattery);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelMirroringType);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelMirroring);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelCHRSize);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelPRGSize);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelCHR);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelPRG);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelHeaderType);
            this.groupBoxROMHeaderInformation.Controls.Add(this.labelHeader);
            this.groupBoxROMHeaderInformation.Location = new System.Drawing.Point(12, 67);
            this.groupBoxROMHeaderInformation.Name = "groupBoxROMHeaderInformation";
            this.groupBoxROMHeaderInformation.Size = new System.Drawing.Size(379, 201);
            this.groupBoxROMHeaderInformation.TabIndex = 9;
            this.groupBoxROMHeaderInformation.TabStop = false;
            this.groupBoxROMHeaderInformation.Text = "iNES / NES 2.0 header information";
            // 
            // labelROMNameTitle
            // 
            this.labelROMNameTitle.AutoSize = true;
            this.labelROMNameTitle.Location = new System.Drawing.Point(94, 25);
            this.labelROMNameTitle.Name = "labelROMNameTitle";
            this.labelROMNameTitle.Size = new System.Drawing.Size(77, 13);
            this.labelROMNameTitle.TabIndex = 15;
            this.labelROMNameTitle.Text = "- Select ROM -";
            // 
            // labelROMName
            // 
            this.labelROMName.AutoSize = true;
            this.labelROMName.Location = new System.Drawing.Point(6, 25);
            this.labelROMName.Name = "labelROMName";
            this.labelROMName.Size = new System.Drawing.Size(61, 13);
            this.labelROMName.TabIndex = 14;
            this.labelROMName.Text = "ROM name";
            // 
            // labelTrainerContained
            // 
            this.labelTrainerContained.AutoSize = true;
            this.labelTrainerContained.Location = new System.Drawing.Point(94, 179);
            this.labelTrainerContained.Name = "labelTrainerContained";
            this.labelTrainerContained.Size = new System.Drawing.Size(77, 13);
            this.labelTrainerContained.TabIndex = 13;
            this.labelTrainerContained.Text = "- Select ROM -";
            // 
            // labelTrainer
            // 
            this.labelTrainer.AutoSize = true;
            this.labelTrainer.Location = new System.Drawing.Point(6, 179);
            this.labelTrainer.Name = "labelTrainer";
            this.labelTrainer.Size = new System.Drawing.Size(40, 13);
            this.labelTrainer.TabIndex = 12;
            this.labelTrainer.Text = "Trainer";
            // 
            // labelMapperType
            // 
            this.labelMapperType.AutoSize = true;
            this.labelMapperType.Location = new System.Drawing.Point(94, 135);
            this.labelMapperType.Name = "labelMapperType";
            this.labelMapperType.Size = new System.Drawing.Size(77, 13);
            this.labelMapperType.TabIndex = 11;
            this.labelMapperType.Text = "- Select ROM -";
            // 
            // labelMapper
            // 
            this.labelMapper.AutoSize = true;
            this.labelMapper.Location = new System.Drawing.Point(6, 135);
            this.labelMapper.Name = "labelMapper";
            this.labelMapper.Size = new System.Drawing.Size(43, 13);
            this.labelMapper.TabIndex = 10;
            this.labelMapper.Text = "Mapper";
            // 
            // labelBatteryContained
            // 
            this.labelBatteryContained.AutoSize = true;
            this.labelBatteryContained.Location = new System.Drawing.Point(94, 157);
            this.labelBatteryContained.Name = "labelBatteryContained";
            this.labelBatteryContained.Size = new System.Drawing.Size(77, 13);
            this.labelBatteryContained.TabIndex = 9;
            this.labelBatteryContained.Text = "- Select ROM -";
            // 
            // labelBattery
            // 
            this.labelBattery.AutoSize = true;
            this.labelBattery.Location = new System.Drawing.Point(6, 157);
            this.labelBattery.Name = "labelBattery";
            this.labelBattery.Size = new System.Drawing.Size(40, 13);
            this.labelBattery.TabIndex = 8;
            this.labelBattery.Text = "Battery";
            // 
            // labelMirroringType
            // 
            this.labelMirroringType.AutoSize = true;
            this.labelMirroringType.Location = new System.Drawing.Point(94, 113);
            this.labelMirroringType.Name = "labelMirroringType";
            this.labelMirroringType.Size = new System.Drawing.Size(77, 13);
            this.labelMirroringType.TabIndex = 7;
            this.labelMirroringType.Text = "- Select ROM -";
            // 
            // labelMirroring
            // 
            this.labelMirroring.AutoSize = true;
            this.labelMirroring.Location = new System.Drawing.Point(6, 113);
            this.labelMirroring.Name = "labelMirroring";
            this.labelMirroring.Size = new System.Drawing.Size(47, 13);
            this.labelMirroring.TabIndex = 6;
            this.labelMirroring.Text = "Mirroring";
            // 
            // labelCHRSize
            // 
            this.labelCHRSize.AutoSize = true;
            this.labelCHRSize.Location = new System.Drawing.Point(94, 91);
            this.labelCHRSize.Name = "labelCHRSize";
            this.labelCHRSize.Size = new System.Drawing.Size(77, 13);
            this.labelCHRSize.TabIndex = 5;
            this.labelCHRSize.Text = "- Select ROM -";
            // 
            // labelPRGSize
            // 
            this.labelPRGSize.AutoSize = true;
            this.labelPRGSize.Location = new System.Drawing.Point(94, 69);
            this.labelPRGSize.Name = "labelPRGSize";
            this.labelPRGSize.Size = new System.Drawing.Size(77, 13);
            this.labelPRGSize.TabIndex = 4;
            this.labelPRGSize.Text = "- Select ROM -";
            // 
            // labelCHR
            // 
            this.labelCHR.AutoSize = true;
            this.labelCHR.Location = new System.Drawing.Point(6, 91);
            this.labelCHR.Name = "labelCHR";
            this.labelCHR.Size = new System.Drawing.Size(51, 13);
            this.labelCHR.TabIndex = 3;
            this.labelCHR.Text = "CHR size";
            // 
            // labelPRG
            // 
            this.labelPRG.AutoSize = true;
            this.labelPRG.Location = new System.Drawing.Point(6, 69);
            this.labelPRG.Name = "labelPRG";
            this.labelPRG.Size = new System.Drawing.Size(51, 13);
            this.labelPRG.TabIndex = 2;
            this.labelPRG.Text = "PRG size";
            // 
            // labelHeaderType
            // 
            this.labelHeaderType.AutoSize = true;
            this.labelHeaderType.Location = new System.Drawing.Point(94, 47);
            this.labelHeaderType.Name = "labelHeaderType";
            this.labelHeaderType.Size = new System.Drawing.Size(77, 13);
            this.labelHeaderType.TabIndex = 1;
            this.labelHeaderType.Text = "- Select ROM -";
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.Location = new System.Drawing.Point(6, 47);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(42, 13);
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = "Header";
            // 
            // labelMiscellaneousROMsCount
            // 
            this.labelMiscellaneousROMsCount.AutoSize = true;
            this.labelMiscellaneousROMsCount.Location = new System.Drawing.Point(94, 157);
            this.labelMiscellaneousROMsCount.Name = "labelMiscellaneousROMsCount";
            this.labelMiscellaneousROMsCount.Size = new System.Drawing.Size(77, 13);
            this.labelMiscellaneousROMsCount.TabIndex = 33;
            this.labelMiscellaneousROMsCount.Text = "- Select ROM -";
            // 
            // labelCHRNVRAMSize
            // 
            this.labelCHRNVRAMSize.AutoSize = true;
            this.labelCHRNVRAMSize.Location = new System.Drawing.Point(94, 91);
            this.labelCHRNVRAMSize.Name = "labelCHRNVRAMSize";
            this.labelCHRNVRAMSize.Size = new System.Drawing.Size(77, 13);
            this.labelCHRNVRAMSize.TabIndex = 29;
            this.labelCHRNVRAMSize.Text = "- Select ROM -";
            // 
            // labelMiscellaneousROMs
            // 
            this.labelMiscellaneousROMs.AutoSize = true;
            this.labelMiscellaneousROMs.Location = new System.Drawing.Point(6, 157);
            this.labelMiscellaneousROMs.Name = "labelMiscellaneousROMs";
            this.labelMiscellaneousROMs.Size = new System.Drawing.Size(65, 13);
            this.labelMiscellaneousROMs.TabIndex = 32;
            this.labelMiscellaneousROMs.Text = "Misc. ROMs";
            // 
            // labelCHRNVRAM
            // 
            this.labelCHRNVRAM.AutoSize = true;
            this.labelCHRNVRAM.Location = new System.Drawing.Point(6, 91);
            this.labelCHRNVRAM.Name = "labelCHRNVRAM";
            this.labelCHRNVRAM.Size = new System.Drawing.Size(72, 13);
            this.labelCHRNVRAM.TabIndex = 28;
            this.labelCHRNVRAM.Text = "CHR NVRAM";
            // 
            // labelDefaultExpansionDeviceType
            // 
            this.labelDefaultExpansionDeviceType.AutoSize = true;
            this.labelDefaultExpansionDeviceType.Location = new System.Drawing.Point(94, 179);
            this.labelDefaultExpansionDeviceType.Name = "labelDefaultExpansionDeviceType";
            this.labelDefaultExpansionDeviceType.Size = new System.Drawing.Size(77, 13);
            this.labelDefaultExpansionDeviceType.TabIndex = 31;
            this.labelDefaultExpansionDeviceType.Text = "- Select ROM -";
            // 
            // labelPRGNVRAMSize
            // 
            this.labelPRGNVRAMSize.AutoSize = true;
            this.labelPRGNVRAMSize.Location = new System.Drawing.Point(94, 47);
            this.labelPRGNVRAMSize.Name = "labelPRGNVRAMSize";
            this.labelPRGNVRAMSize.Size = new System.Drawing.Size(77, 13);
            this.labelPRGNVRAMSize.TabIndex = 27;
            this.labelPRGNVRAMSize.Text = "- Select ROM -";
            // 
            // labelPRGNVRAM
            // 
            this.labelPRGNVRAM.AutoSize = true;
            this.labelPRGNVRAM.Location = new System.Drawing.Point(6, 47);
            this.labelPRGNVRAM.Name = "labelPRGNVRAM";
            this.labelPRGNVRAM.Size = new System.Drawing.Size(72, 13);
            this.labelPRGNVRAM.TabIndex = 26;
            this.labelPRGNVRAM.Text = "PRG NVRAM";
            // 
            // labelDefaultExpansionDevice
            // 
            this.labelDefaultExpansionDevice.AutoSize = true;
            this.labelDefaultExpansionDevice.Location = new System.Drawing.Point(6, 179);
            this.labelDefaultExpansionDevice.Name = "labelDefaultExpansionDevice";
            this.labelDefaultExpansionDevice.Size = new System.Drawing.Size(63, 13);
            this.labelDefaultExpansionDevice.TabIndex = 30;
            this.labelDefaultExpansionDevice.Text = "Exp. device";
            // 
            // labelCHRRAMSize
            // 
            this.labelCHRRAMSize.AutoSize = true;
            this.labelCHRRAMSize.Location = new System.Drawing.Point(94, 69);
            this.labelCHRRAMSize.Name = "labelCHRRAMSize";
            this.labelCHRRAMSize.Size = new System.Drawing.Size(77, 13);
            this.labelCHRRAMSize.TabIndex = 25;
            this.labelCHRRAMSize.Text = "- Select ROM -";
            // 
            // labelCHRRAM
            // 
            this.labelCHRRAM.AutoSize = true;
            this.labelCHRRAM.Location = new System.Drawing.Point(6, 69);
            this.labelCHRRAM.Name = "labelCHRRAM";
            this.labelCHRRAM.Size = new System.Drawing.Size(57, 13);
            this.labelCHRRAM.TabIndex = 24;
            this.labelCHRRAM.Text = "CHR RAM";
            // 
            // labelSubmapperType
            // 
            this.labelSubmapperType.AutoSize = true;
            this.labelSubmapperType.Location = new System.Drawing.Point(94, 113);
            this.labelSubmapperType.Name = "labelSubmapperType";
            this.labelSubmapperType.Size = new System.Drawing.Size(77, 13);
            this.labelSubmapperType.TabIndex = 23;
            this.labelSubmapperType.Text = "- Select ROM -";
            // 
            // labelSubmapper
            // 
            this.labelSubmapper.AutoSize = true;
            this.labelSubmapper.Location = new System.Drawing.Point(6, 113);
            this.labelSubmapper.Name = "labelSubmapper";
            this.labelSubmapper.Size = new System.Drawing.Size(61, 13);
            this.labelSubmapper.TabIndex = 22;
            this.labelSubmapper.Text = "Submapper";
            // 
            // labelPRGRAMSize
            // 
            this.labelPRGRAMSize.AutoSize = true;
            this.labelPRGRAMSize.Location = new System.Drawing.Point(94, 25);
            this.labelPRGRAMSize.Name = "labelPRGRAMSize";
            this.labelPRGRAMSize.Size = new System.Drawing.Size(77, 13);
            this.labelPRGRAMSize.TabIndex = 21;
            this.labelPRGRAMSize.Text = "- Select ROM -";
            // 
            // labelPRGRAM
            // 
            this.labelPRGRAM.AutoSize = true;
            this.labelPRGRAM.Location = new System.Drawing.Point(6, 25);
            this.labelPRGRAM.Name = "labelPRGRAM";
            this.labelPRGRAM.Size = new System.Drawing.Size(57, 13);
            this.labelPRGRAM.TabIndex = 20;
            this.labelPRGRAM.Text = "PRG RAM";
            // 
            // labelTVSystemType
            // 
            this.labelTVSystemType.AutoSize = true;
            this.labelTVSystemType.Location = new System.Drawing.Point(94, 135);
            this.labelTVSystemType.Name = "labelTVSystemType";
            this.labelTVSystemType.Size = new System.Drawing.Size(77, 13);
            this.labelTVSystemType.TabIndex = 19;
            this.labelTVSystemType.Text = "- Select ROM -";
            // 
            // labelTVSystem
            // 
            this.labelTVSystem.AutoSize = true;
            this.labelTVSystem.Location = new System.Drawing.Point(6, 135);
            this.labelTVSystem.Name = "labelTVSystem";
            this.labelTVSystem.Size = new System.Drawing.Size(87, 13);
            this.labelTVSystem.TabIndex = 18;
            this.labelTVSystem.Text = "TV system (CPU)";
            // 
            // labelPlatfromType
            // 
            this.labelPlatfromType.AutoSize = true;
            this.labelPlatfromType.Location = new System.Drawing.Point(94, 203);
            this.labelPlatfromType.Name = "labelPlatfromType";
            this.labelPlatfromType.Size = new System.Drawing.Size(77, 13);
            this.labelPlatfromType.TabIndex = 17;
            this.labelPlatfromType.Text = "- Select ROM -";
            // 
            // labelPlatfrom
            // 
            this.labelPlatfrom.AutoSize = true;
            this.labelPlatfrom.Location = new System.Drawing.Point(6, 203);
            this.labelPlatfrom.Name = "labelPlatfrom";
            this.labelPlatfrom.Size = new System.Drawing.Size(45, 13);
            this.labelPlatfrom.TabIndex = 16;
            this.labelPlatfrom.Text = "Platform";
            // 
            // textBoxROMPath
            // 
            this.textBoxROMPath.Enabled = false;
            this.textBoxROMPath.Location = new System.Drawing.Point(12, 41);
            this.textBoxROMPath.Name = "textBoxROMPath";
            this.textBoxROMPath.Size = new System.Drawing.Size(298, 20);
            this.textBoxROMPath.TabIndex = 11;
            this.textBoxROMPath.Text = "Select a ROM File!";
            this.textBoxROMPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxExtendedROMHeaderInformation
            // 
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelPRGRAM);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelMiscellaneousROMsCount);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelTVSystem);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelTVSystemType);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelMiscellaneousROMs);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelPlatfromType);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelDefaultExpansionDeviceType);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelPlatfrom);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelCHRNVRAMSize);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelPRGRAMSize);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelDefaultExpansionDevice);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelSubmapper);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelSubmapperType);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelCHRRAM);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelCHRNVRAM);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelCHRRAMSize);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelPRGNVRAM);
            this.groupBoxExtendedROMHeaderInformation.Controls.Add(this.labelPRGNVRAMSize);
            this.groupBoxExtendedROMHeaderInformation.Location = new System.Drawing.Point(12, 274);
            this.groupBoxExtendedROMHeaderInformation.Name = "groupBoxExtendedROMHeaderInformation";
            this.groupBoxExtendedROMHeaderInformation.Size = new System.Drawing.Size(379, 246);
            this.groupBoxExtendedROMHeaderInformation.TabIndex = 34;
            this.groupBoxExtendedROMHeaderInformation.TabStop = false;
            this.groupBoxExtendedROMHeaderInformation.Text = "Extended iNES / NES 2.0 header information";
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(400, 496);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(254, 23);
            this.buttonExit.TabIndex = 35;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonExpandROMs
            // 
            this.buttonExpandROMs.Enabled = false;
            this.buttonExpandROMs.Location = new System.Drawing.Point(400, 370);
            this.buttonExpandROMs.Name = "buttonExpandROMs";
            this.buttonExpandROMs.Size = new System.Drawing.Size(254, 23);
            this.buttonExpandROMs.TabIndex = 37;
            this.buttonExpandROMs.Text = "Expand ROM";
            this.buttonExpandROMs.UseVisualStyleBackColor = true;
            this.buttonExpandROMs.Click += new System.EventHandler(this.buttonExpandROMs_Click);
            // 
            // groupBoxChecksums
            // 
            this.groupBoxChecksums.Controls.Add(this.labelCRC32CHRSum);
            this.groupBoxChecksums.Controls.Add(this.labelCRC32PRGSum);
            this.groupBoxChecksums.Controls.Add(this.labelCRC32Total);
            this.groupBoxChecksums.Controls.Add(this.labelCRC32Sum);
            this.groupBoxChecksums.Controls.Add(this.labelChecksumsCalculated);
            this.groupBoxChecksums.Controls.Add(this.labelCRC32);
            this.groupBoxChecksums.Controls.Add(this.labelChecksumCHRCalculatedSum);
            this.groupBoxChecksums.Controls.Add(this.labelChecksumPRGCalculatedSum);
            this.groupBoxChecksums.Controls.Add(this.labelChecksumInternal);
            this.groupBoxChecksums.Controls.Add(this.labelChecksumCHRInternalSum);
            this.groupBoxChecksums.Controls.Add(this.labelChecksumCHR);
            this.groupBoxChecksums.Controls.Add(this.labelChecksumPRGInternalSum);
            this.groupBoxChecksums.Controls.Add(this.labelChecksumPRG);
            this.groupBoxChecksums.Location = new System.Drawing.Point(400, 194);
            this.groupBoxChecksums.Name = "groupBoxChecksums";
            this.groupBoxChecksums.Size = new System.Drawing.Size(254, 108);
            this.groupBoxChecksums.TabIndex = 43;
            this.groupBoxChecksums.TabStop = false;
            this.groupBoxChecksums.Text = "Checksums";
            // 
            // labelCRC32CHRSum
            // 
            this.labelCRC32CHRSum.Location = new System.Drawing.Point(178, 66);
            this.labelCRC32CHRSum.Name = "labelCRC32CHRSum";
            this.labelCRC32CHRSum.Size = new System.Drawing.Size(66, 13);
            this.labelCRC32CHRSum.TabIndex = 50;
            this.labelCRC32CHRSum.Text = "- Select -";
            this.labelCRC32CHRSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCRC32PRGSum
            // 
            this.labelCRC32PRGSum.Location = new System.Drawing.Point(177, 44);
            this.labelCRC32PRGSum.Name = "labelCRC32PRGSum";
            this.labelCRC32PRGSum.Size = new System.Drawing.Size(66, 13);
            this.labelCRC32PRGSum.TabIndex = 49;
            this.labelCRC32PRGSum.Text = "- Select -";
            this.labelCRC32PRGSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCRC32Total
            // 
            this.labelCRC32Total.AutoSize = true;
            this.labelCRC32Total.Location = new System.Drawing.Point(6, 89);
            this.labelCRC32Total.Name = "labelCRC32Total";
            this.labelCRC32Total.Size = new System.Drawing.Size(31, 13);
            this.labelCRC32Total.TabIndex = 48;
            this.labelCRC32Total.Text = "Total";
            // 
            // labelCRC32Sum
            // 
            this.labelCRC32Sum.Location = new System.Drawing.Point(177, 89);
            this.labelCRC32Sum.Name = "labelCRC32Sum";
            this.labelCRC32Sum.Size = new System.Drawing.Size(66, 13);
            this.labelCRC32Sum.TabIndex = 47;
            this.labelCRC32Sum.Text = "- Select -";
            this.labelCRC32Sum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChecksumsCalculated
            // 
            this.labelChecksumsCalculated.AutoSize = true;
            this.labelChecksumsCalculated.Location = new System.Drawing.Point(114, 22);
            this.labelChecksumsCalculated.Name = "labelChecksumsCalculated";
            this.labelChecksumsCalculated.Size = new System.Drawing.Size(57, 13);
            this.labelChecksumsCalculated.TabIndex = 25;
            this.labelChecksumsCalculated.Text = "Calculated";
            // 
            // labelCRC32
            // 
            this.labelCRC32.AutoSize = true;
            this.labelCRC32.Location = new System.Drawing.Point(188, 22);
            this.labelCRC32.Name = "labelCRC32";
            this.labelCRC32.Size = new System.Drawing.Size(41, 13);
            this.labelCRC32.TabIndex = 46;
            this.labelCRC32.Text = "CRC32";
            // 
            // labelChecksumCHRCalculatedSum
            // 
            this.labelChecksumCHRCalculatedSum.Location = new System.Drawing.Point(118, 66);
            this.labelChecksumCHRCalculatedSum.Name = "labelChecksumCHRCalculatedSum";
            this.labelChecksumCHRCalculatedSum.Size = new System.Drawing.Size(49, 13);
            this.labelChecksumCHRCalculatedSum.TabIndex = 22;
            this.labelChecksumCHRCalculatedSum.Text = "- Select -";
            this.labelChecksumCHRCalculatedSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChecksumPRGCalculatedSum
            // 
            this.labelChecksumPRGCalculatedSum.Location = new System.Drawing.Point(118, 44);
            this.labelChecksumPRGCalculatedSum.Name = "labelChecksumPRGCalculatedSum";
            this.labelChecksumPRGCalculatedSum.Size = new System.Drawing.Size(49, 13);
            this.labelChecksumPRGCalculatedSum.TabIndex = 21;
            this.labelChecksumPRGCalculatedSum.Text = "- Select -";
            this.labelChecksumPRGCalculatedSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChecksumInternal
            // 
            this.labelChecksumInternal.AutoSize = true;
            this.labelChecksumInternal.Location = new System.Drawing.Point(57, 22);
            this.labelChecksumInternal.Name = "labelChecksumInternal";
            this.labelChecksumInternal.Size = new System.Drawing.Size(42, 13);
            this.labelChecksumInternal.TabIndex = 19;
            this.labelChecksumInternal.Text = "Internal";
            // 
            // labelChecksumCHRInternalSum
            // 
            this.labelChecksumCHRInternalSum.Location = new System.Drawing.Point(52, 66);
            this.labelChecksumCHRInternalSum.Name = "labelChecksumCHRInternalSum";
            this.labelChecksumCHRInternalSum.Size = new System.Drawing.Size(49, 13);
            this.labelChecksumCHRInternalSum.TabIndex = 18;
            this.labelChecksumCHRInternalSum.Text = "- Select -";
            this.labelChecksumCHRInternalSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChecksumCHR
            // 
            this.labelChecksumCHR.AutoSize = true;
            this.labelChecksumCHR.Location = new System.Drawing.Point(6, 66);
            this.labelChecksumCHR.Name = "labelChecksumCHR";
            this.labelChecksumCHR.Size = new System.Drawing.Size(30, 13);
            this.labelChecksumCHR.TabIndex = 17;
            this.labelChecksumCHR.Text = "CHR";
            // 
            // labelChecksumPRGInternalSum
            // 
            this.labelChecksumPRGInternalSum.Location = new System.Drawing.Point(52, 44);
            this.labelChecksumPRGInternalSum.Name = "labelChecksumPRGInternalSum";
            this.labelChecksumPRGInternalSum.Size = new System.Drawing.Size(49, 13);
            this.labelChecksumPRGInternalSum.TabIndex = 16;
            this.labelChecksumPRGInternalSum.Text = "- Select -";
            this.labelChecksumPRGInternalSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChecksumPRG
            // 
            this.labelChecksumPRG.AutoSize = true;
            this.labelChecksumPRG.Location = new System.Drawing.Point(6, 44);
            this.labelChecksumPRG.Name = "labelChecksumPRG";
            this.labelChecksumPRG.Size = new System.Drawing.Size(30, 13);
            this.labelChecksumPRG.TabIndex = 0;
            this.labelChecksumPRG.Text = "PRG";
            // 
            // buttonFixChecksum
            // 
            this.buttonFixChecksum.Enabled = false;
            this.buttonFixChecksum.Location = new System.Drawing.Point(400, 308);
            this.buttonFixChecksum.Name = "buttonFixChecksum";
            this.buttonFixChecksum.Size = new System.Drawing.Size(254, 23);
            this.buttonFixChecksum.TabIndex = 44;
            this.buttonFixChecksum.Text = "Fix Checksum(s)";
            this.buttonFixChecksum.UseVisualStyleBackColor = true;
            this.buttonFixChecksum.Click += new System.EventHandler(this.buttonFixChecksum_Click);
            // 
            // groupBoxNintendoROMHeaderInformation
            // 
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalLicenseeName);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalMapperType);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalMirroringType);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalCHRTypeValue);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalCHRSize);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalPRGSize);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalTitleText);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalLicensee);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalTitle);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalMapper);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalMirroring);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalCHRType);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalCHR);
            this.groupBoxNintendoROMHeaderInformation.Controls.Add(this.labelInternalPRG);
            this.groupBoxNintendoROMHeaderInformation.Location = new System.Drawing.Point(400, 6);
            this.groupBoxNintendoROMHeaderInformation.Name = "groupBoxNintendoROMHeaderInformation";
            this.groupBoxNintendoROMHeaderInformation.Size = new System.Drawing.Size(254, 182);
            this.groupBoxNintendoROMHeaderInformation.TabIndex = 45;
            this.groupBoxNintendoROMHeaderInformation.TabStop = false;
            this.groupBoxNintendoROMHeaderInformation.Text = "Nintendo header information";
            // 
            // labelInternalLicenseeName
            // 
            this.labelInternalLicenseeName.AutoSize = true;
            this.labelInternalLicenseeName.Location = new System.Drawing.Point(87, 157);
            this.labelInternalLicenseeName.Name = "labelInternalLicenseeName";
            this.labelInternalLicenseeName.Size = new System.Drawing.Size(77, 13);
            this.labelInternalLicenseeName.TabIndex = 22;
            this.labelInternalLicenseeName.Text = "- Select ROM -";
            // 
            // labelInternalMapperType
            // 
            this.labelInternalMapperType.AutoSize = true;
            this.labelInternalMapperType.Location = new System.Drawing.Point(87, 135);
            this.labelInternalMapperType.Name = "labelInternalMapperType";
            this.labelInternalMapperType.Size = new System.Drawing.Size(77, 13);
            this.labelInternalMapperType.TabIndex = 21;
            this.labelInternalMapperType.Text = "- Select ROM -";
            // 
            // labelInternalMirroringType
            // 
            this.labelInternalMirroringType.AutoSize = true;
            this.labelInternalMirroringType.Location = new System.Drawing.Point(87, 113);
            this.labelInternalMirroringType.Name = "labelInternalMirroringType";
            this.labelInternalMirroringType.Size = new System.Drawing.Size(77, 13);
            this.labelInternalMirroringType.TabIndex = 20;
            this.labelInternalMirroringType.Text = "- Select ROM -";
            // 
            // labelInternalCHRTypeValue
            // 
            this.labelInternalCHRTypeValue.AutoSize = true;
            this.labelInternalCHRTypeValue.Location = new System.Drawing.Point(87, 91);
            this.labelInternalCHRTypeValue.Name = "labelInternalCHRTypeValue";
            this.labelInternalCHRTypeValue.Size = new System.Drawing.Size(77, 13);
            this.labelInternalCHRTypeValue.TabIndex = 19;
            this.labelInternalCHRTypeValue.Text = "- Select ROM -";
            // 
            // labelInternalCHRSize
            // 
            this.labelInternalCHRSize.AutoSize = true;
            this.labelInternalCHRSize.Location = new System.Drawing.Point(87, 69);
            this.labelInternalCHRSize.Name = "labelInternalCHRSize";
            this.labelInternalCHRSize.Size = new System.Drawing.Size(77, 13);
            this.labelInternalCHRSize.TabIndex = 18;
            this.labelInternalCHRSize.Text = "- Select ROM -";
            // 
            // labelInternalPRGSize
            // 
            this.labelInternalPRGSize.AutoSize = true;
            this.labelInternalPRGSize.Location = new System.Drawing.Point(87, 47);
            this.labelInternalPRGSize.Name = "labelInternalPRGSize";
            this.labelInternalPRGSize.Size = new System.Drawing.Size(77, 13);
            this.labelInternalPRGSize.TabIndex = 17;
            this.labelInternalPRGSize.Text = "- Select ROM -";
            // 
            // labelInternalTitleText
            // 
            this.labelInternalTitleText.AutoSize = true;
            this.labelInternalTitleText.Location = new System.Drawing.Point(87, 25);
            this.labelInternalTitleText.Name = "labelInternalTitleText";
            this.labelInternalTitleText.Size = new System.Drawing.Size(77, 13);
            this.labelInternalTitleText.TabIndex = 16;
            this.labelInternalTitleText.Text = "- Select ROM -";
            // 
            // labelInternalLicensee
            // 
            this.labelInternalLicensee.AutoSize = true;
            this.labelInternalLicensee.Location = new System.Drawing.Point(6, 157);
            this.labelInternalLicensee.Name = "labelInternalLicensee";
            this.labelInternalLicensee.Size = new System.Drawing.Size(50, 13);
            this.labelInternalLicensee.TabIndex = 6;
            this.labelInternalLicensee.Text = "Licensee";
            // 
            // labelInternalTitle
            // 
            this.labelInternalTitle.AutoSize = true;
            this.labelInternalTitle.Location = new System.Drawing.Point(6, 25);
            this.labelInternalTitle.Name = "labelInternalTitle";
            this.labelInternalTitle.Size = new System.Drawing.Size(27, 13);
            this.labelInternalTitle.TabIndex = 5;
            this.labelInternalTitle.Text = "Title";
            // 
            // labelInternalMapper
            // 
            this.labelInternalMapper.AutoSize = true;
            this.labelInternalMapper.Location = new System.Drawing.Point(6, 135);
            this.labelInternalMapper.Name = "labelInternalMapper";
            this.labelInternalMapper.Size = new System.Drawing.Size(43, 13);
            this.labelInternalMapper.TabIndex = 4;
            this.labelInternalMapper.Text = "Mapper";
            // 
            // labelInternalMirroring
            // 
            this.labelInternalMirroring.AutoSize = true;
            this.labelInternalMirroring.Location = new System.Drawing.Point(6, 113);
            this.labelInternalMirroring.Name = "labelInternalMirroring";
            this.labelInternalMirroring.Size = new System.Drawing.Size(47, 13);
            this.labelInternalMirroring.TabIndex = 3;
            this.labelInternalMirroring.Text = "Mirroring";
            // 
            // labelInternalCHRType
            // 
            this.labelInternalCHRType.AutoSize = true;
            this.labelInternalCHRType.Location = new System.Drawing.Point(6, 91);
            this.labelInternalCHRType.Name = "labelInternalCHRType";
            this.labelInternalCHRType.Size = new System.Drawing.Size(53, 13);
            this.labelInternalCHRType.TabIndex = 2;
            this.labelInternalCHRType.Text = "CHR type";
            // 
            // labelInternalCHR
            // 
            this.labelInternalCHR.AutoSize = true;
            this.labelInternalCHR.Location = new System.Drawing.Point(6, 69);
            this.labelInternalCHR.Name = "labelInternalCHR";
            this.labelInternalCHR.Size = new System.Drawing.Size(51, 13);
            this.labelInternalCHR.TabIndex = 1;
            this.labelInternalCHR.Text = "CHR size";
            // 
            // labelInternalPRG
            // 
            this.labelInternalPRG.AutoSize = true;
            this.labelInternalPRG.Location = new System.Drawing.Point(6, 47);
            this.labelInternalPRG.Name = "labelInternalPRG";
            this.labelInternalPRG.Size = new System.Drawing.Size(51, 13);
            this.labelInternalPRG.TabIndex = 0;
            this.labelInternalPRG.Text = "PRG size";
            // 
            // buttonAbout
            // 
            this.buttonAbout.Location = new System.Drawing.Point(400, 467);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size(254, 23);
            this.buttonAbout.TabIndex = 46;
            this.buttonAbout.Text = "About";
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(400, 438);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(254, 23);
            this.buttonHelp.TabIndex = 47;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonSplitParts
            // 
            this.buttonSplitParts.Enabled = false;
            this.buttonSplitParts.Location = new System.Drawing.Point(530, 341);
            this.buttonSplitParts.Name = "buttonSplitParts";
            this.buttonSplitParts.Size = new System.Drawing.Size(124, 23);
            this.buttonSplitParts.TabIndex = 48;
            this.buttonSplitParts.Text = "Split into equal parts";
            this.buttonSplitParts.UseVisualStyleBackColor = true;
            this.buttonSplitParts.Click += new System.EventHandler(this.buttonSplitParts_Click);
            // 
            // buttonApplyPatch
            // 
            this.buttonApplyPatch.Enabled = false;
            this.buttonApplyPatch.Image = global::Advanced_NES_ROM_Utility.Properties.Resources.ips_patch_icon;
            this.buttonApplyPatch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonApplyPatch.Location = new System.Drawing.Point(400, 399);
            this.buttonApplyPatch.Name = "buttonApplyPatch";
            this.buttonApplyPatch.Size = new System.Drawing.Size(254, 28);
            this.buttonApplyPatch.TabIndex = 42;
            this.buttonApplyPatch.Text = "Apply Patch";
            this.buttonApplyPatch.UseVisualStyleBackColor = true;
            this.buttonApplyPatch.Click += new System.EventHandler(this.buttonApplyPatch_Click);
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Enabled = false;
            this.buttonSaveAs.Image = global::Advanced_NES_ROM_Utility.Properties.Resources.save_as_icon;
            this.buttonSaveAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSaveAs.Location = new System.Drawing.Point(316, 41);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveAs.TabIndex = 10;
            this.buttonSaveAs.Text = "Save As";
            this.buttonSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveAs.UseVisualStyleBackColor = true;
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // buttonSaveROM
            // 
            this.buttonSaveROM.Enabled = false;
            this.buttonSaveROM.Image = global::Advanced_NES_ROM_Utility.Properties.Resources.save_icon;
            this.buttonSaveROM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSaveROM.Location = new System.Drawing.Point(316, 12);
            this.buttonSaveROM.Name = "buttonSaveROM";
            this.buttonSaveROM.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveROM.TabIndex = 8;
            this.buttonSaveROM.Text = "Save";
            this.buttonSaveROM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveROM.UseVisualStyleBackColor = true;
            this.buttonSaveROM.Click += new System.EventHandler(this.buttonSaveROM_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 532);
            this.Controls.Add(this.buttonSplitParts);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonAbout);
            this.Controls.Add(this.groupBoxNintendoROMHeaderInformation);
            this.Controls.Add(this.buttonFixChecksum);
            this.Controls.Add(this.groupBoxChecksums);
            this.Controls.Add(this.buttonApplyPatch);
            this.Controls.Add(this.buttonExpandROMs);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.groupBoxExtendedROMHeaderInformation);
            this.Controls.Add(this.textBoxROMPath);
            this.Controls.Add(this.buttonSaveAs);
            this.Controls.Add(this.groupBoxROMHeaderInformation);
            this.Controls.Add(this.buttonSaveROM);
            this.Controls.Add(this.buttonSplitROM);
            this.Controls.Add(this.buttonSelectROM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "Advanced NES ROM Utility v1.1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.groupBoxROMHeaderInformation.ResumeLayout(false);
            this.groupBoxROMHeaderInformation.PerformLayout();
            this.groupBoxExtendedROMHeaderInformation.ResumeLayout(false);
            this.groupBoxExtendedROMHeaderInformation.PerformLayout();
            this.groupBoxChecksums.ResumeLayout(false);
            this.groupBoxChecksums.PerformLayout();
            this.groupBoxNintendoROMHeaderInformation.ResumeLayout(false);
            this.groupBoxNintendoROMHeaderInformation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button buttonSelectROM;
        private System.Windows.Forms.Button buttonSplitROM;
        private System.Windows.Forms.Button buttonSaveROM;
        private System.Windows.Forms.GroupBox groupBoxROMHeaderInformation;
        private System.Windows.Forms.Label labelHeaderType;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label labelCHRSize;
        private System.Windows.Forms.Label labelPRGSize;
        private System.Windows.Forms.Label labelCHR;
        private System.Windows.Forms.Label labelPRG;
        private System.Windows.Forms.Label labelMirroringType;
        private System.Windows.Forms.Label labelMirroring;
        private System.Windows.Forms.Label labelBatteryContained;
        private System.Windows.Forms.Label labelBattery;
        private System.Windows.Forms.Label labelMapperType;
        private System.Windows.Forms.Label labelMapper;
        private System.Windows.Forms.Label labelTrainerContained;
        private System.Windows.Forms.Label labelTrainer;
        private System.Windows.Forms.Label labelROMNameTitle;
        private System.Windows.Forms.Label labelROMName;
        private System.Windows.Forms.Button buttonSaveAs;
        private System.Windows.Forms.TextBox textBoxROMPath;
        private System.Windows.Forms.Label labelPlatfromType;
        private System.Windows.Forms.Label labelPlatfrom;
        private System.Windows.Forms.Label labelTVSystemType;
        private System.Windows.Forms.Label labelTVSystem;
        private System.Windows.Forms.Label labelPRGRAMSize;
        private System.Windows.Forms.Label labelPRGRAM;
        private System.Windows.Forms.Label labelSubmapperType;
        private System.Windows.Forms.Label labelSubmapper;
        private System.Windows.Forms.Label labelCHRRAMSize;
        private System.Windows.Forms.Label labelCHRRAM;
        private System.Windows.Forms.Label labelPRGNVRAMSize;
        private System.Windows.Forms.Label labelPRGNVRAM;
        private System.Windows.Forms.Label labelCHRNVRAMSize;
        private System.Windows.Forms.Label labelCHRNVRAM;
        private System.Windows.Forms.Label labelDefaultExpansionDeviceType;
        private System.Windows.Forms.Label labelDefaultExpansionDevice;
        private System.Windows.Forms.Label labelMiscellaneousROMsCount;
        private System.Windows.Forms.Label labelMiscellaneousROMs;
        private System.Windows.Forms.GroupBox groupBoxExtendedROMHeaderInformation;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonExpandROMs;
        private System.Windows.Forms.Button buttonApplyPatch;
        private System.Windows.Forms.GroupBox groupBoxChecksums;
        private System.Windows.Forms.Label labelChecksumPRG;
        private System.Windows.Forms.Button buttonFixChecksum;
        private System.Windows.Forms.Label labelChecksumCHRCalculatedSum;
        private System.Windows.Forms.Label labelChecksumPRGCalculatedSum;
        private System.Windows.Forms.Label labelChecksumInternal;
        private System.Windows.Forms.Label labelChecksumCHRInternalSum;
        private System.Windows.Forms.Label labelChecksumCHR;
        private System.Windows.Forms.Label labelChecksumPRGInternalSum;
        private System.Windows.Forms.GroupBox groupBoxNintendoROMHeaderInformation;
        private System.Windows.Forms.Label labelInternalLicensee;
        private System.Windows.Forms.Label labelInternalTitle;
        private System.Windows.Forms.Label labelInternalMapper;
        private System.Windows.Forms.Label labelInternalMirroring;
        private System.Windows.Forms.Label labelInternalCHRType;
        private System.Windows.Forms.Label labelInternalCHR;
        private System.Windows.Forms.Label labelInternalPRG;
        private System.Windows.Forms.Label labelInternalTitleText;
        private System.Windows.Forms.Label labelInternalPRGSize;
        private System.Windows.Forms.Label labelInternalLicenseeName;
        private System.Windows.Forms.Label labelInternalMapperType;
        private System.Windows.Forms.Label labelInternalMirroringType;
        private System.Windows.Forms.Label labelInternalCHRTypeValue;
        private System.Windows.Forms.Label labelInternalCHRSize;
        private System.Windows.Forms.Label labelChecksumsCalculated;
        private System.Windows.Forms.Label labelCRC32;
        private System.Windows.Forms.Label labelCRC32Sum;
        private System.Windows.Forms.Label labelCRC32Total;
        private System.Windows.Forms.Label labelCRC32CHRSum;
        private System.Windows.Forms.Label labelCRC32PRGSum;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonSplitParts;
    }
}
