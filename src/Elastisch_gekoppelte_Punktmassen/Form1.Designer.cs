namespace Elastisch_gekoppelte_Punktmassen
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.strp = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strpSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.strpLaden = new System.Windows.Forms.ToolStripMenuItem();
            this.strpSchließen = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strpLimit = new System.Windows.Forms.ToolStripMenuItem();
            this.strpExtrem = new System.Windows.Forms.ToolStripMenuItem();
            this.strpAufnahme = new System.Windows.Forms.ToolStripMenuItem();
            this.strpInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.tmr_dt = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtAnzahl_x = new System.Windows.Forms.TextBox();
            this.groupSet = new System.Windows.Forms.GroupBox();
            this.txtAnzahl_y = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkAlleMassen = new System.Windows.Forms.CheckBox();
            this.lblMassenWert = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupMasse = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMassenY = new System.Windows.Forms.ComboBox();
            this.cmbMassenX = new System.Windows.Forms.ComboBox();
            this.trkMasse = new System.Windows.Forms.TrackBar();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnGenerieren = new System.Windows.Forms.Button();
            this.groupVerfahren = new System.Windows.Forms.GroupBox();
            this.radioHeun = new System.Windows.Forms.RadioButton();
            this.radioRK4 = new System.Windows.Forms.RadioButton();
            this.radioVV = new System.Windows.Forms.RadioButton();
            this.radioEuler = new System.Windows.Forms.RadioButton();
            this.groupFeder = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblFeder = new System.Windows.Forms.Label();
            this.trkFeder = new System.Windows.Forms.TrackBar();
            this.groupDaempfung = new System.Windows.Forms.GroupBox();
            this.numDämpfung = new System.Windows.Forms.NumericUpDown();
            this.chkDaempfung = new System.Windows.Forms.CheckBox();
            this.groupGravi = new System.Windows.Forms.GroupBox();
            this.radioGravi = new System.Windows.Forms.RadioButton();
            this.radioNoGravi = new System.Windows.Forms.RadioButton();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnExpert = new System.Windows.Forms.Button();
            this.btn2x2 = new System.Windows.Forms.Button();
            this.btn1x1 = new System.Windows.Forms.Button();
            this.pic = new System.Windows.Forms.PictureBox();
            this.strp.SuspendLayout();
            this.groupSet.SuspendLayout();
            this.groupMasse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkMasse)).BeginInit();
            this.groupVerfahren.SuspendLayout();
            this.groupFeder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkFeder)).BeginInit();
            this.groupDaempfung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDämpfung)).BeginInit();
            this.groupGravi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // strp
            // 
            this.strp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.extrasToolStripMenuItem,
            this.strpInfo});
            this.strp.Location = new System.Drawing.Point(0, 0);
            this.strp.Name = "strp";
            this.strp.Size = new System.Drawing.Size(1350, 24);
            this.strp.TabIndex = 0;
            this.strp.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strpSpeichern,
            this.strpLaden,
            this.strpSchließen});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "File";
            // 
            // strpSpeichern
            // 
            this.strpSpeichern.Enabled = false;
            this.strpSpeichern.Name = "strpSpeichern";
            this.strpSpeichern.Size = new System.Drawing.Size(126, 22);
            this.strpSpeichern.Text = "Save";
            this.strpSpeichern.Click += new System.EventHandler(this.strpSpeichern_Click);
            // 
            // strpLaden
            // 
            this.strpLaden.Name = "strpLaden";
            this.strpLaden.Size = new System.Drawing.Size(126, 22);
            this.strpLaden.Text = "Load";
            this.strpLaden.Click += new System.EventHandler(this.strpLaden_Click);
            // 
            // strpSchließen
            // 
            this.strpSchließen.Name = "strpSchließen";
            this.strpSchließen.Size = new System.Drawing.Size(126, 22);
            this.strpSchließen.Text = "Close";
            this.strpSchließen.Click += new System.EventHandler(this.strpSchließen_Click);
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strpLimit,
            this.strpExtrem,
            this.strpAufnahme});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.extrasToolStripMenuItem.Text = "Extras";
            // 
            // strpLimit
            // 
            this.strpLimit.CheckOnClick = true;
            this.strpLimit.Name = "strpLimit";
            this.strpLimit.Size = new System.Drawing.Size(188, 22);
            this.strpLimit.Text = "Remove limit";
            this.strpLimit.ToolTipText = "Removes the limit for systems with 25x20 masses.\r\nAttention, the display  is not" +
                " optimized for large systems!";
            this.strpLimit.CheckedChanged += new System.EventHandler(this.strpLimit_CheckedChanged);
            // 
            // strpExtrem
            // 
            this.strpExtrem.CheckOnClick = true;
            this.strpExtrem.Enabled = false;
            this.strpExtrem.Name = "strpExtrem";
            this.strpExtrem.Size = new System.Drawing.Size(188, 22);
            this.strpExtrem.Text = "Extrem-mode";
            this.strpExtrem.ToolTipText = "Do not show the springs between the masses and reduce them to one points with on" +
                "e pixel size.";
            this.strpExtrem.CheckedChanged += new System.EventHandler(this.strpExtrem_CheckedChanged);
            // 
            // strpAufnahme
            // 
            this.strpAufnahme.AutoToolTip = true;
            this.strpAufnahme.CheckOnClick = true;
            this.strpAufnahme.Image = global::Elastisch_gekoppelte_Punktmassen.Properties.Resources.Warndreieck;
            this.strpAufnahme.Name = "strpAufnahme";
            this.strpAufnahme.Size = new System.Drawing.Size(188, 22);
            this.strpAufnahme.Text = "Recording tool";
            this.strpAufnahme.ToolTipText = "Attention!!!\r\nThis functions saves a lot of single picturres and needsmuch space" +
                " and ressources!\r\nUse at your own risk!";
            this.strpAufnahme.Click += new System.EventHandler(this.strpAufnahme_Click);
            // 
            // strpInfo
            // 
            this.strpInfo.Name = "strpInfo";
            this.strpInfo.Size = new System.Drawing.Size(82, 20);
            this.strpInfo.Text = "Information";
            this.strpInfo.Click += new System.EventHandler(this.strpInfo_Click);
            // 
            // ofd
            // 
            this.ofd.FileName = "openFileDialog1";
            // 
            // tmr_dt
            // 
            this.tmr_dt.Interval = 35;
            this.tmr_dt.Tick += new System.EventHandler(this.tmr_dt_Tick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(11, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "x direction:";
            // 
            // txtAnzahl_x
            // 
            this.txtAnzahl_x.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAnzahl_x.Location = new System.Drawing.Point(90, 20);
            this.txtAnzahl_x.Name = "txtAnzahl_x";
            this.txtAnzahl_x.Size = new System.Drawing.Size(49, 22);
            this.txtAnzahl_x.TabIndex = 0;
            this.txtAnzahl_x.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // groupSet
            // 
            this.groupSet.Controls.Add(this.label2);
            this.groupSet.Controls.Add(this.txtAnzahl_x);
            this.groupSet.Controls.Add(this.txtAnzahl_y);
            this.groupSet.Controls.Add(this.label3);
            this.groupSet.Enabled = false;
            this.groupSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupSet.Location = new System.Drawing.Point(1071, 130);
            this.groupSet.Name = "groupSet";
            this.groupSet.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupSet.Size = new System.Drawing.Size(255, 80);
            this.groupSet.TabIndex = 24;
            this.groupSet.TabStop = false;
            this.groupSet.Text = "Number of masses";
            // 
            // txtAnzahl_y
            // 
            this.txtAnzahl_y.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtAnzahl_y.Location = new System.Drawing.Point(90, 46);
            this.txtAnzahl_y.Name = "txtAnzahl_y";
            this.txtAnzahl_y.Size = new System.Drawing.Size(49, 22);
            this.txtAnzahl_y.TabIndex = 1;
            this.txtAnzahl_y.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(11, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "y direction:";
            // 
            // chkAlleMassen
            // 
            this.chkAlleMassen.AutoSize = true;
            this.chkAlleMassen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkAlleMassen.Location = new System.Drawing.Point(14, 83);
            this.chkAlleMassen.Name = "chkAlleMassen";
            this.chkAlleMassen.Size = new System.Drawing.Size(146, 20);
            this.chkAlleMassen.TabIndex = 24;
            this.chkAlleMassen.Text = "Change all masses";
            this.chkAlleMassen.UseVisualStyleBackColor = true;
            this.chkAlleMassen.CheckedChanged += new System.EventHandler(this.chkAlleMassen_CheckedChanged);
            // 
            // lblMassenWert
            // 
            this.lblMassenWert.AutoSize = true;
            this.lblMassenWert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMassenWert.Location = new System.Drawing.Point(186, 48);
            this.lblMassenWert.Name = "lblMassenWert";
            this.lblMassenWert.Size = new System.Drawing.Size(22, 16);
            this.lblMassenWert.TabIndex = 22;
            this.lblMassenWert.Text = "15";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(186, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 23;
            this.label1.Text = "Value:";
            // 
            // groupMasse
            // 
            this.groupMasse.BackColor = System.Drawing.Color.Silver;
            this.groupMasse.Controls.Add(this.chkAlleMassen);
            this.groupMasse.Controls.Add(this.label1);
            this.groupMasse.Controls.Add(this.lblMassenWert);
            this.groupMasse.Controls.Add(this.label5);
            this.groupMasse.Controls.Add(this.label4);
            this.groupMasse.Controls.Add(this.cmbMassenY);
            this.groupMasse.Controls.Add(this.cmbMassenX);
            this.groupMasse.Controls.Add(this.trkMasse);
            this.groupMasse.Enabled = false;
            this.groupMasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupMasse.Location = new System.Drawing.Point(1071, 284);
            this.groupMasse.Name = "groupMasse";
            this.groupMasse.Size = new System.Drawing.Size(255, 114);
            this.groupMasse.TabIndex = 25;
            this.groupMasse.TabStop = false;
            this.groupMasse.Text = "Mass";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(11, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 16);
            this.label5.TabIndex = 21;
            this.label5.Text = "x:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(99, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 16);
            this.label4.TabIndex = 19;
            this.label4.Text = "y:";
            // 
            // cmbMassenY
            // 
            this.cmbMassenY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMassenY.Enabled = false;
            this.cmbMassenY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbMassenY.FormattingEnabled = true;
            this.cmbMassenY.Location = new System.Drawing.Point(120, 21);
            this.cmbMassenY.Name = "cmbMassenY";
            this.cmbMassenY.Size = new System.Drawing.Size(53, 24);
            this.cmbMassenY.TabIndex = 20;
            this.cmbMassenY.SelectedIndexChanged += new System.EventHandler(this.cmbMassen_SelectedIndexChanged);
            // 
            // cmbMassenX
            // 
            this.cmbMassenX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMassenX.Enabled = false;
            this.cmbMassenX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbMassenX.FormattingEnabled = true;
            this.cmbMassenX.Location = new System.Drawing.Point(32, 21);
            this.cmbMassenX.Name = "cmbMassenX";
            this.cmbMassenX.Size = new System.Drawing.Size(53, 24);
            this.cmbMassenX.TabIndex = 19;
            this.cmbMassenX.SelectedIndexChanged += new System.EventHandler(this.cmbMassen_SelectedIndexChanged);
            // 
            // trkMasse
            // 
            this.trkMasse.Enabled = false;
            this.trkMasse.LargeChange = 10;
            this.trkMasse.Location = new System.Drawing.Point(6, 48);
            this.trkMasse.Maximum = 100;
            this.trkMasse.Minimum = 5;
            this.trkMasse.Name = "trkMasse";
            this.trkMasse.Size = new System.Drawing.Size(167, 45);
            this.trkMasse.SmallChange = 5;
            this.trkMasse.TabIndex = 18;
            this.trkMasse.TickFrequency = 5;
            this.trkMasse.Value = 15;
            this.trkMasse.Scroll += new System.EventHandler(this.trkMasse_Scroll);
            // 
            // btnStart
            // 
            this.btnStart.Enabled = false;
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStart.Location = new System.Drawing.Point(1071, 678);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(255, 40);
            this.btnStart.TabIndex = 27;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnGenerieren
            // 
            this.btnGenerieren.Enabled = false;
            this.btnGenerieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnGenerieren.Location = new System.Drawing.Point(1071, 229);
            this.btnGenerieren.Name = "btnGenerieren";
            this.btnGenerieren.Size = new System.Drawing.Size(125, 40);
            this.btnGenerieren.TabIndex = 26;
            this.btnGenerieren.Text = "&Generate";
            this.btnGenerieren.UseVisualStyleBackColor = true;
            this.btnGenerieren.Click += new System.EventHandler(this.btnGenerieren_Click);
            // 
            // groupVerfahren
            // 
            this.groupVerfahren.Controls.Add(this.radioHeun);
            this.groupVerfahren.Controls.Add(this.radioRK4);
            this.groupVerfahren.Controls.Add(this.radioVV);
            this.groupVerfahren.Controls.Add(this.radioEuler);
            this.groupVerfahren.Enabled = false;
            this.groupVerfahren.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupVerfahren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupVerfahren.Location = new System.Drawing.Point(1071, 404);
            this.groupVerfahren.Name = "groupVerfahren";
            this.groupVerfahren.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupVerfahren.Size = new System.Drawing.Size(255, 122);
            this.groupVerfahren.TabIndex = 28;
            this.groupVerfahren.TabStop = false;
            this.groupVerfahren.Text = "Calculation method";
            // 
            // radioHeun
            // 
            this.radioHeun.AutoSize = true;
            this.radioHeun.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioHeun.Location = new System.Drawing.Point(14, 45);
            this.radioHeun.Name = "radioHeun";
            this.radioHeun.Size = new System.Drawing.Size(58, 20);
            this.radioHeun.TabIndex = 11;
            this.radioHeun.TabStop = true;
            this.radioHeun.Tag = "2";
            this.radioHeun.Text = "Heun";
            this.radioHeun.UseVisualStyleBackColor = true;
            // 
            // radioRK4
            // 
            this.radioRK4.AutoSize = true;
            this.radioRK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioRK4.Location = new System.Drawing.Point(14, 93);
            this.radioRK4.Name = "radioRK4";
            this.radioRK4.Size = new System.Drawing.Size(118, 20);
            this.radioRK4.TabIndex = 10;
            this.radioRK4.TabStop = true;
            this.radioRK4.Tag = "2";
            this.radioRK4.Text = "Runge - Kutta 4.";
            this.radioRK4.UseVisualStyleBackColor = true;
            // 
            // radioVV
            // 
            this.radioVV.AutoSize = true;
            this.radioVV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioVV.Location = new System.Drawing.Point(14, 69);
            this.radioVV.Name = "radioVV";
            this.radioVV.Size = new System.Drawing.Size(119, 20);
            this.radioVV.TabIndex = 9;
            this.radioVV.TabStop = true;
            this.radioVV.Tag = "2";
            this.radioVV.Text = "Velocity - Verlet";
            this.radioVV.UseVisualStyleBackColor = true;
            // 
            // radioEuler
            // 
            this.radioEuler.AutoSize = true;
            this.radioEuler.Checked = true;
            this.radioEuler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioEuler.Location = new System.Drawing.Point(14, 21);
            this.radioEuler.Name = "radioEuler";
            this.radioEuler.Size = new System.Drawing.Size(57, 20);
            this.radioEuler.TabIndex = 8;
            this.radioEuler.TabStop = true;
            this.radioEuler.Tag = "1";
            this.radioEuler.Text = "Euler";
            this.radioEuler.UseVisualStyleBackColor = true;
            // 
            // groupFeder
            // 
            this.groupFeder.Controls.Add(this.label7);
            this.groupFeder.Controls.Add(this.lblFeder);
            this.groupFeder.Controls.Add(this.trkFeder);
            this.groupFeder.Enabled = false;
            this.groupFeder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupFeder.Location = new System.Drawing.Point(1071, 598);
            this.groupFeder.Name = "groupFeder";
            this.groupFeder.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupFeder.Size = new System.Drawing.Size(255, 61);
            this.groupFeder.TabIndex = 31;
            this.groupFeder.TabStop = false;
            this.groupFeder.Text = "spring stiffness";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(179, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 16);
            this.label7.TabIndex = 25;
            this.label7.Text = "Value:";
            // 
            // lblFeder
            // 
            this.lblFeder.AutoSize = true;
            this.lblFeder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblFeder.Location = new System.Drawing.Point(179, 38);
            this.lblFeder.Name = "lblFeder";
            this.lblFeder.Size = new System.Drawing.Size(22, 16);
            this.lblFeder.TabIndex = 24;
            this.lblFeder.Text = "35";
            // 
            // trkFeder
            // 
            this.trkFeder.AutoSize = false;
            this.trkFeder.LargeChange = 10;
            this.trkFeder.Location = new System.Drawing.Point(6, 20);
            this.trkFeder.Maximum = 100;
            this.trkFeder.Minimum = 1;
            this.trkFeder.Name = "trkFeder";
            this.trkFeder.Size = new System.Drawing.Size(167, 34);
            this.trkFeder.SmallChange = 5;
            this.trkFeder.TabIndex = 19;
            this.trkFeder.TickFrequency = 5;
            this.trkFeder.Value = 35;
            this.trkFeder.Scroll += new System.EventHandler(this.trkFeder_Scroll);
            // 
            // groupDaempfung
            // 
            this.groupDaempfung.Controls.Add(this.numDämpfung);
            this.groupDaempfung.Controls.Add(this.chkDaempfung);
            this.groupDaempfung.Enabled = false;
            this.groupDaempfung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupDaempfung.Location = new System.Drawing.Point(1071, 532);
            this.groupDaempfung.Name = "groupDaempfung";
            this.groupDaempfung.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupDaempfung.Size = new System.Drawing.Size(117, 60);
            this.groupDaempfung.TabIndex = 30;
            this.groupDaempfung.TabStop = false;
            this.groupDaempfung.Text = "Damping";
            // 
            // numDämpfung
            // 
            this.numDämpfung.DecimalPlaces = 1;
            this.numDämpfung.Enabled = false;
            this.numDämpfung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numDämpfung.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numDämpfung.Location = new System.Drawing.Point(62, 25);
            this.numDämpfung.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDämpfung.Name = "numDämpfung";
            this.numDämpfung.Size = new System.Drawing.Size(45, 22);
            this.numDämpfung.TabIndex = 11;
            this.numDämpfung.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numDämpfung.ValueChanged += new System.EventHandler(this.numDämpfung_ValueChanged);
            // 
            // chkDaempfung
            // 
            this.chkDaempfung.AutoSize = true;
            this.chkDaempfung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chkDaempfung.Location = new System.Drawing.Point(14, 26);
            this.chkDaempfung.Name = "chkDaempfung";
            this.chkDaempfung.Size = new System.Drawing.Size(42, 20);
            this.chkDaempfung.TabIndex = 10;
            this.chkDaempfung.Text = "Yes";
            this.chkDaempfung.UseVisualStyleBackColor = true;
            this.chkDaempfung.CheckedChanged += new System.EventHandler(this.chkDaempfung_CheckedChanged);
            // 
            // groupGravi
            // 
            this.groupGravi.Controls.Add(this.radioGravi);
            this.groupGravi.Controls.Add(this.radioNoGravi);
            this.groupGravi.Enabled = false;
            this.groupGravi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGravi.Location = new System.Drawing.Point(1194, 532);
            this.groupGravi.Name = "groupGravi";
            this.groupGravi.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupGravi.Size = new System.Drawing.Size(132, 60);
            this.groupGravi.TabIndex = 29;
            this.groupGravi.TabStop = false;
            this.groupGravi.Text = "Gravitation";
            // 
            // radioGravi
            // 
            this.radioGravi.AutoSize = true;
            this.radioGravi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioGravi.Location = new System.Drawing.Point(14, 26);
            this.radioGravi.Name = "radioGravi";
            this.radioGravi.Size = new System.Drawing.Size(41, 20);
            this.radioGravi.TabIndex = 9;
            this.radioGravi.TabStop = true;
            this.radioGravi.Text = "Yes";
            this.radioGravi.UseVisualStyleBackColor = true;
            // 
            // radioNoGravi
            // 
            this.radioNoGravi.AutoSize = true;
            this.radioNoGravi.Checked = true;
            this.radioNoGravi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioNoGravi.Location = new System.Drawing.Point(63, 26);
            this.radioNoGravi.Name = "radioNoGravi";
            this.radioNoGravi.Size = new System.Drawing.Size(54, 20);
            this.radioNoGravi.TabIndex = 8;
            this.radioNoGravi.TabStop = true;
            this.radioNoGravi.Text = "No";
            this.radioNoGravi.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnReset.Location = new System.Drawing.Point(1201, 229);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(125, 40);
            this.btnReset.TabIndex = 32;
            this.btnReset.Text = "&Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnExpert
            // 
            this.btnExpert.BackColor = System.Drawing.Color.Transparent;
            this.btnExpert.BackgroundImage = global::Elastisch_gekoppelte_Punktmassen.Properties.Resources.AxB;
            this.btnExpert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExpert.Location = new System.Drawing.Point(1261, 50);
            this.btnExpert.Name = "btnExpert";
            this.btnExpert.Size = new System.Drawing.Size(65, 65);
            this.btnExpert.TabIndex = 4;
            this.btnExpert.UseVisualStyleBackColor = false;
            this.btnExpert.Click += new System.EventHandler(this.btnExpert_Click);
            // 
            // btn2x2
            // 
            this.btn2x2.BackColor = System.Drawing.Color.Transparent;
            this.btn2x2.BackgroundImage = global::Elastisch_gekoppelte_Punktmassen.Properties.Resources.zweimalzwei;
            this.btn2x2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn2x2.Location = new System.Drawing.Point(1166, 50);
            this.btn2x2.Name = "btn2x2";
            this.btn2x2.Size = new System.Drawing.Size(65, 65);
            this.btn2x2.TabIndex = 3;
            this.btn2x2.UseVisualStyleBackColor = false;
            this.btn2x2.Click += new System.EventHandler(this.btn2x2_Click);
            // 
            // btn1x1
            // 
            this.btn1x1.BackColor = System.Drawing.Color.Transparent;
            this.btn1x1.BackgroundImage = global::Elastisch_gekoppelte_Punktmassen.Properties.Resources.einmaleins;
            this.btn1x1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn1x1.Location = new System.Drawing.Point(1071, 50);
            this.btn1x1.Name = "btn1x1";
            this.btn1x1.Size = new System.Drawing.Size(65, 65);
            this.btn1x1.TabIndex = 2;
            this.btn1x1.UseVisualStyleBackColor = false;
            this.btn1x1.Click += new System.EventHandler(this.btn1x1_Click);
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.White;
            this.pic.BackgroundImage = global::Elastisch_gekoppelte_Punktmassen.Properties.Resources.plakatbg_1021x668;
            this.pic.Enabled = false;
            this.pic.Location = new System.Drawing.Point(25, 50);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(1021, 668);
            this.pic.TabIndex = 1;
            this.pic.TabStop = false;
            this.pic.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Paint);
            this.pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic_MouseDown);
            this.pic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_MouseMove);
            this.pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_MouseUp);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(1350, 742);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.groupFeder);
            this.Controls.Add(this.groupDaempfung);
            this.Controls.Add(this.groupGravi);
            this.Controls.Add(this.groupVerfahren);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.groupMasse);
            this.Controls.Add(this.btnGenerieren);
            this.Controls.Add(this.groupSet);
            this.Controls.Add(this.btnExpert);
            this.Controls.Add(this.btn2x2);
            this.Controls.Add(this.btn1x1);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.strp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.strp;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Coupled Oscillators Q3000";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.strp.ResumeLayout(false);
            this.strp.PerformLayout();
            this.groupSet.ResumeLayout(false);
            this.groupSet.PerformLayout();
            this.groupMasse.ResumeLayout(false);
            this.groupMasse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkMasse)).EndInit();
            this.groupVerfahren.ResumeLayout(false);
            this.groupVerfahren.PerformLayout();
            this.groupFeder.ResumeLayout(false);
            this.groupFeder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkFeder)).EndInit();
            this.groupDaempfung.ResumeLayout(false);
            this.groupDaempfung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDämpfung)).EndInit();
            this.groupGravi.ResumeLayout(false);
            this.groupGravi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.FolderBrowserDialog fbd;

        private System.Windows.Forms.Timer tmr_dt;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.Button btn1x1;
        private System.Windows.Forms.Button btn2x2;
        private System.Windows.Forms.Button btnExpert;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAnzahl_x;
        private System.Windows.Forms.GroupBox groupSet;
        private System.Windows.Forms.TextBox txtAnzahl_y;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkAlleMassen;
        private System.Windows.Forms.Label lblMassenWert;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupMasse;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMassenY;
        private System.Windows.Forms.ComboBox cmbMassenX;
        private System.Windows.Forms.TrackBar trkMasse;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnGenerieren;
        private System.Windows.Forms.GroupBox groupVerfahren;
        private System.Windows.Forms.RadioButton radioHeun;

        private System.Windows.Forms.RadioButton radioRK4;
        private System.Windows.Forms.RadioButton radioVV;
        private System.Windows.Forms.RadioButton radioEuler;
        private System.Windows.Forms.GroupBox groupFeder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblFeder;
        private System.Windows.Forms.TrackBar trkFeder;
        private System.Windows.Forms.GroupBox groupDaempfung;
        private System.Windows.Forms.NumericUpDown numDämpfung;
        private System.Windows.Forms.CheckBox chkDaempfung;
        private System.Windows.Forms.GroupBox groupGravi;
        private System.Windows.Forms.RadioButton radioGravi;
        private System.Windows.Forms.RadioButton radioNoGravi;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.MenuStrip strp;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem strpSpeichern;
        private System.Windows.Forms.ToolStripMenuItem strpLaden;
        private System.Windows.Forms.ToolStripMenuItem strpSchließen;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem strpLimit;
        private System.Windows.Forms.ToolStripMenuItem strpExtrem;
        private System.Windows.Forms.ToolStripMenuItem strpAufnahme;
        private System.Windows.Forms.ToolStripMenuItem strpInfo;
    }
}
