/*
 * Simulates a two-dimensional lattice of point masses joined by springs. Generate (or Load) fills
 * the flat array p, which is (gx+2)×(gy+2) entries with a ring of fixed wall entries around the
 * movable ones. Start copies the checked method radio into Berechnungsverfahren and runs tmr_dt,
 * whose ticks advance every movable mass with Euler, Velocity Verlet, Runge-Kutta 4 or Heun and
 * then request a repaint. pic_Paint rebuilds an off-screen bitmap, draws springs and masses into
 * it and, while recording, also writes it as PNG. Handlers share gx, gy, p, gewaehlt, delta_t and
 * the spring and damping constants, so Generate or Load must run before Start, mass edits or
 * drags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Elastisch_gekoppelte_Punktmassen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Gravity adds m·g to the y force; screen y grows downward, so this pulls masses toward
        /// the bottom of the picture.
        /// </summary>
        const double g = 9.80665;
        /// <summary>
        /// Initial mass of every Pointmass, value Reset puts back on trkMasse, and reference mass
        /// in drawSprings for shortening the spring leads of heavier masses.
        /// </summary>
        const double standardmasse = 15;
        /// <summary>
        /// One constant shared by all springs, read on every force computation; set by trkFeder (1
        /// to 100) and put back to 35 by Reset.
        /// </summary>
        double Federkonstante = 35;
        /// <summary>
        /// Stays 0, which removes the velocity term from every force, except while chkDaempfung is
        /// checked.
        /// </summary>
        double Dämpferkonstante = 0;
        
        /// <summary>
        /// Off-screen frame and its Graphics; both are replaced together in DrawBitmap, so z is
        /// only valid while bmp is.
        /// </summary>
        Bitmap bmp;
        Graphics z;

        /// <summary>
        /// Holds the Name of the checked method radio button, matched as a string in tmr_dt_Tick;
        /// null until Start is first pressed.
        /// </summary>
        string Berechnungsverfahren = null;

        /// <summary>
        /// Flat index of the mass chosen through the combo boxes. Index 0 is a wall corner, so 0
        /// means that no mass is selected yet.
        /// </summary>
        int gewaehlt = 0;
        /// <summary>
        /// Tick counter; it only feeds the names of recorded frames and is reset by Reset.
        /// </summary>
        int k = 0;

        /// <summary>
        /// Count of movable masses per row (gx) and per column (gy). They are static because the
        /// static drawSprings reads them too.
        /// </summary>
        public static int gx;
        public static int gy;

        /// <summary>
        /// Row-major grid: entry index = row·(gx+2) + column. Rows 0 and gy+1 and columns 0 and
        /// gx+1 are walls. For gx=gy=2 there are 16 entries and the movable ones are 5, 6, 9 and
        /// 10.
        /// </summary>
        Pointmass[] p;
        /// <summary>
        /// Time step of one tick in simulation units, derived from the timer interval.
        /// </summary>
        double delta_t;
        /// <summary>
        /// Side of the mouse probe rectangle; only Load assigns it, otherwise it keeps its default
        /// 0 and the probe is a zero-size rectangle at the cursor.
        /// </summary>
        double radius;

        /// <summary>
        /// Mass being dragged; non-null only between a MouseDown that hit a mass and the next
        /// MouseUp.
        /// </summary>
        Pointmass selectedPoint = null;

        /// <summary>
        /// clear makes DrawBitmap skip drawing after Reset; error is raised by Kräfte_berechnen on
        /// a NaN force and makes the tick reset everything.
        /// </summary>
        bool clear = false;
        bool error = false;

        public Form1()
        {
            InitializeComponent();
        }     
      
        #region Picturebox
        /// <summary>
        /// Preset 1×1. Setting the texts runs txt_TextChanged, and Generate is then called
        /// directly; it ignores its sender and event arguments, so nulls are enough.
        /// </summary>
        private void btn1x1_Click(object sender, EventArgs e)
        {
            txtAnzahl_x.Text = "1";
            txtAnzahl_y.Text = "1";
            groupSet.Enabled = false;
            chkAlleMassen.Enabled = false;             
            btnGenerieren_Click(null,null);
        }

        /// <summary>
        /// Preset 2×2; the same path as the 1×1 preset, but single masses can later be chosen.
        /// </summary>
        private void btn2x2_Click(object sender, EventArgs e)
        {
            txtAnzahl_x.Text = "2";
            txtAnzahl_y.Text = "2";
            groupSet.Enabled = false;
            chkAlleMassen.Enabled = true;
            btnGenerieren_Click(null, null);
        }

        /// <summary>
        /// Manual size entry. The boxes are emptied and unlocked; Generate becomes available once
        /// txt_TextChanged sees a valid integer in both.
        /// </summary>
        private void btnExpert_Click(object sender, EventArgs e)
        {
            txtAnzahl_x.Text = "";
            txtAnzahl_y.Text = "";
            txtAnzahl_x.Enabled = true;
            txtAnzahl_y.Enabled = true;
            groupSet.Enabled = true;
            chkAlleMassen.Enabled = true;
            txtAnzahl_x.Focus();
        }
        #endregion        
      
        #region Button-Click-Ereignisse        
        /// <summary>
        /// Builds a fresh lattice from the two text boxes and unlocks the simulation controls. The
        /// texts have already passed txt_TextChanged, so they parse as integers from 1 up to the
        /// active limits.
        /// </summary>
        private void btnGenerieren_Click(object sender, EventArgs e)
        {
            gx = Convert.ToInt32(txtAnzahl_x.Text);
            gy = Convert.ToInt32(txtAnzahl_y.Text);

            p = null;
            // The two extra rows and columns hold the walls that anchor the outer springs. For
            // example gx=3, gy=2 gives 5·4 = 20 entries.
            p = new Pointmass[(gx + 2) * (gy + 2)]; //Feld für Punktmassen erstellen

            // jede Punktmasse soll jetzt mit Eigenschaften erstellt werden
            for (int i = 0; i < (gx + 2) * (gy + 2); i++)
            {
                // Column = i mod (gx+2) and row = i div (gx+2); with gx=2, i=6 gives column 2 and
                // row 1. The constructor marks the outer ring as walls from these coordinates.
                p[i] = new Pointmass(i % (gx+2), i / (gx+2), gx, gy, pic.Width, pic.Height, standardmasse);        
                // Extreme mode only shrinks the drawn disc. The spring rest length comes from dx
                // and dy, which the constructor fixes, so the physics is the same.
                if (!p[i].wand && strpExtrem.Checked)
                {
                    p[i].radius = 1;
                }
            }
            
            // Items are the integers 1..gx and 1..gy, so a SelectedIndex is the column or row
            // minus one; gewaehlt and pic_MouseDown rely on this.
            for (int i = 1; i <= gx; i++) {
            cmbMassenX.Items.Add(i);
            }
            for (int i = 1; i <= gy; i++) {
            cmbMassenY.Items.Add(i);
            }
            
            // With the designer interval of 35 ms this gives 35·0.005 = 0.175 per tick.
            delta_t = (tmr_dt.Interval * 0.005);      
      
            clear = false;           
            pic.Enabled = true;

            // With one mass there is nothing to choose, so the combo boxes are locked and the
            // trackbar acts on all masses.
            if (gx == 1 & gy == 1){ //1 x 1
                cmbMassenX.Enabled = false;
                cmbMassenY.Enabled = false;
                chkAlleMassen.Checked = true;
                chkAlleMassen.Enabled = false;
            }
            else{
                cmbMassenX.Enabled = true;
                cmbMassenY.Enabled=true;
                chkAlleMassen.Checked = false;
                chkAlleMassen.Enabled = true;
            }
                       
            // Size inputs and presets stay locked until Reset, because p and the combo items
            // belong to the current size.
            btnGenerieren.Enabled = false;
            txtAnzahl_x.Enabled = false;
            txtAnzahl_y.Enabled = false;            
            btnStart.Enabled = true;
            groupVerfahren.Enabled = true;
            groupGravi.Enabled = true;
            groupMasse.Enabled = true;
            groupDaempfung.Enabled = true;
            groupFeder.Enabled = true;

            //trackbars koordinieren
            trkMasse.Value = 15;
            // Setting Value in code does not raise Scroll, so the masses keep their values while
            // the controls are synced.
            trkFeder.Value = (int) Federkonstante;
            lblFeder.Text = trkFeder.Value.ToString();
            //strip enablen
            strpSpeichern.Enabled = true;
            // buttons disablen
            btn1x1.Enabled = false;
            // Presets are disabled so that no second grid is built over the running one without
            // Reset.
            btn2x2.Enabled = false;
            btnExpert.Enabled = false;
            strpLimit.Enabled = false;
            strpExtrem.Enabled = false;
        }
               
        /// <summary>
        /// Remembers whether the user left the simulation running, so Save and MouseUp can restore
        /// the timer after pausing it.
        /// </summary>
        bool lastTimerState = false;

        /// <summary>
        /// Toggles the run. The method radio buttons are read only here and are locked while
        /// running, so the integrator cannot change in the middle of a run.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e) {
            if (!tmr_dt.Enabled) {
                btnStart.Text = "&Stop";
                Radio_Selector(groupVerfahren);
                groupVerfahren.Enabled = false;
                // Velocity Verlet uses Fges from the previous step in its first position update,
                // so forces at the starting positions must exist before the first tick.
                if (Berechnungsverfahren == "radioVV")
                {
                    for (int i = 0; i < (gx + 2) * (gy + 2); i++)
                    {
                        if (!p[i].wand) {
                            Kräfte_berechnen(i);
                        }
                    }
                }
                // The timer is enabled last, after the method and the initial forces are in place.
                tmr_dt.Enabled = true;             
                lastTimerState = true;
            }
            else{
                btnStart.Text = "&Start";
                tmr_dt.Enabled = false;
                lastTimerState = false;
                groupVerfahren.Enabled = true;
            }

            clear = false;
            btnGenerieren.Enabled = false;
        }
     
        /// <summary>
        /// Returns the form to its start state. The timer is stopped first so no tick can run
        /// against the nulled array.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            tmr_dt.Enabled = false;
            lastTimerState = false;
            //alle Rücksetz- und Startwerte
            p = null;            
            gx = 0;
            gy = 0;
            txtAnzahl_x.Text = "";
            txtAnzahl_y.Text = "";            
            k = 0;
            gewaehlt = 0;
            cmbMassenX.Items.Clear();
            cmbMassenY.Items.Clear();
            radioNoGravi.Checked = true;
            chkAlleMassen.Checked = false;
            chkDaempfung.Checked = false;
            numDämpfung.Value = (decimal)0.5;
            // Must come after the Value assignment, which raises ValueChanged and would otherwise
            // leave the constant at 0.5.
            Dämpferkonstante = 0;
            
            pic.Enabled = false;
            // p was nulled above, so this branch is skipped and the new white bitmap from
            // DrawBitmap does the clearing.
            if (p!=null) z.Clear(Color.White);
            DrawBitmap();
            error = false;
            // Set after DrawBitmap so that later paints draw nothing until a new grid is generated
            // or loaded.
            clear = true;
            pic.Refresh();          
            btnStart.Text = "&Start";
            btnStart.Enabled = false;
            txtAnzahl_x.Enabled = false;
            txtAnzahl_y.Enabled = false;
            radioEuler.Checked = true;
            groupGravi.Enabled = false;
            groupVerfahren.Enabled = false;
            groupMasse.Enabled = false;
            groupDaempfung.Enabled = false;
            groupFeder.Enabled = false;
            btn1x1.Enabled = true;
            btn2x2.Enabled = true;
            btnExpert.Enabled = true;
            cmbMassenX.Enabled = false;
            cmbMassenY.Enabled = false;
            trkMasse.Enabled = false;
            // The standard mass of 15 fits the trackbar range 5 to 100.
            trkMasse.Value = Convert.ToInt32(standardmasse);
            lblMassenWert.Text = trkMasse.Value.ToString();
            Federkonstante = 35;
            trkFeder.Value = (int)Federkonstante;
            lblFeder.Text = trkFeder.Value.ToString();
            strpSpeichern.Enabled = false;
            strpLimit.Enabled = true;
            strpLimit.Checked = false;
            strpAufnahme.Checked = false;
            strpExtrem.Checked = false;
            // Clearing Checked on the two menu entries raises their CheckedChanged handlers, which
            // re-enable the limit entry.
            strpExtrem.Enabled = false;
        }
        #endregion

        #region Trackbars/Combobox (Masse, Federkonstante)
        /// <summary>
        /// Applies the trackbar value as mass and recomputes the drawn radius, for all movable
        /// masses or only the selected one. Value/9 is integer division: for gx=gy=2 and value 15
        /// the radius is 3 + 17.5 + 17.5 + 1 = 39.
        /// </summary>
        private void trkMasse_Scroll(object sender, EventArgs e) {

            if (chkAlleMassen.Checked) {
                for (int i = 0; i < (gx + 2) * (gy + 2); i++) {
                    if(!p[i].wand) {
                        p[i].m = trkMasse.Value;

                        //radius_anzeige
                        if ((gx > 15 | gy > 10) & !strpExtrem.Checked)
                        {
                            // Large grids (gx > 15 or gy > 10) cap the mass term at 3 once the
                            // value exceeds 35, so discs do not overlap their neighbours.
                            p[i].radius = 3 + 35.0 / gx + 35.0 / gy + trkMasse.Value/9;

                            if (trkMasse.Value > 35) {
                                p[i].radius = 3 + 35.0 / gx + 35.0 / gy + 3;
                            }
                        }
                        else if (strpExtrem.Checked)
                        {
                            p[i].radius = 1;
                        }
                        else
                        {
                            p[i].radius = 3 + 35.0 / gx + 35.0 / gy + trkMasse.Value/9;
                        }
                    }
                }
            }
            else {
                // gewaehlt must already point at a movable mass. The trackbar is only enabled
                // after a combo selection or with all masses checked, so this branch follows a
                // selection.
                p[gewaehlt].m = trkMasse.Value;
                if ((gx > 15 || gy > 10) & !strpExtrem.Checked) {
                    p[gewaehlt].radius = 3 + 35.0 / gx + 35.0 / gy + trkMasse.Value/9;

                    if (trkMasse.Value > 35) {
                        p[gewaehlt].radius = 3 + 35.0 / gx + 35.0 / gy + 3;
                    }
                }
                else if (strpExtrem.Checked)
                {
                    // In extreme mode the selected mass stays at 3 pixels so the red highlight
                    // remains visible.
                    p[gewaehlt].radius = 3;
                }
                else {
                    p[gewaehlt].radius = 3 + 35.0 / gx + 35.0 / gy + trkMasse.Value/9;
                }
            }
                       
            lblMassenWert.Text = trkMasse.Value.ToString();
            pic.Invalidate();          
        }

        /// <summary>
        /// Takes effect at the next force computation; no repaint is needed because the springs are
        /// drawn without their constant.
        /// </summary>
        private void trkFeder_Scroll(object sender, EventArgs e) {
            Federkonstante = Convert.ToDouble(trkFeder.Value);
            lblFeder.Text = trkFeder.Value.ToString();
        }
                
        /// <summary>
        /// Moves the selection to the mass at the chosen column and row. Assigning SelectedIndex
        /// here raises this handler again, and the nested call computes the same selection.
        /// </summary>
        private void cmbMassen_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbMassenY.SelectedIndex == -1) {
                cmbMassenY.SelectedIndex = 0;
            }
            
            if (cmbMassenX.SelectedIndex == -1) {
                cmbMassenX.SelectedIndex = 0;
            }

            trkMasse.Enabled = true;
            
            // Turns the previously selected mass back to black; index 0 means that none was
            // selected yet.
            if (gewaehlt != 0 && p != null) {
                p[gewaehlt].brush = new SolidBrush(Color.Black);
                if (strpExtrem.Checked)
                {
                    p[gewaehlt].radius = 1;
                }
            }
            // Equals (column index + 1) + (row index + 1)·(gx+2). For gx=3, column index 1 and row
            // index 2: 1 + 3 + 3 + 2·5 = 17, which is row 3, column 2.
            gewaehlt = cmbMassenX.SelectedIndex + gx + 3 + cmbMassenY.SelectedIndex * (gx + 2);

            p[gewaehlt].brush = new SolidBrush(Color.Red);
            if (strpExtrem.Checked)
            {
                p[gewaehlt].radius = 3;
            }
            // The trackbar shows the selected mass; values that came from the trackbar are
            // integers, so the conversion keeps them exactly.
            trkMasse.Value = Convert.ToInt32(p[gewaehlt].m);
            lblMassenWert.Text = trkMasse.Value.ToString();
            pic.Invalidate();
        }

        /// <summary>
        /// Switching to all masses removes the red highlight and locks the combo boxes. Switching
        /// back restores the highlight on the last selection.
        /// </summary>
        private void chkAlleMassen_CheckedChanged(object sender, EventArgs e) {
            if (chkAlleMassen.Checked) {
                cmbMassenX.Enabled = false;
                cmbMassenY.Enabled = false;
                trkMasse.Enabled = true;
                if (p != null) {
                    p[gewaehlt].brush = new SolidBrush(Color.Black);
                    if (strpExtrem.Checked)
                    {
                        p[gewaehlt].radius = 1;
                    }
                }
                pic.Invalidate();
            }
            else {
                // The trackbar stays disabled until both a column and a row have been chosen.
                if (cmbMassenX.SelectedIndex != -1 && cmbMassenY.SelectedIndex != -1) {
                    trkMasse.Enabled = true;
                }
                else {
                    trkMasse.Enabled = false;
                }

                cmbMassenX.Enabled = true;
                cmbMassenY.Enabled = true;

                if (p!=null){
                    p[gewaehlt].brush = new SolidBrush(Color.Red);
                    if (strpExtrem.Checked)
                    {
                        p[gewaehlt].radius = 3;
                    }
                }
                pic.Invalidate();
            }
        }
              
        /// <summary>
        /// Every child control of the group is cast to RadioButton, so the group may hold only
        /// radio buttons. Only the method group is handled, and the loop stops at the first checked
        /// button.
        /// </summary>
        private void Radio_Selector(GroupBox grp) {
            foreach (RadioButton rdb in grp.Controls) {
                if (rdb.Checked) {
                    switch (grp.Name) {
                        case "groupVerfahren":
                            Berechnungsverfahren = rdb.Name;
                            break;
                    }
                    break;
                }
            }
        }
        #endregion

        #region toolstrip
        /// <summary>
        /// Writes the whole array, walls included, as XML. The timer is paused while the dialog is
        /// open and returned to lastTimerState on every path.
        /// </summary>
        private void strpSpeichern_Click(object sender, EventArgs e) {
            tmr_dt.Enabled = false;
            sfd.Filter = "Data file|*.xml";
            sfd.Title = "Save file";
            sfd.InitialDirectory = Application.StartupPath;

            DialogResult result = sfd.ShowDialog();
            if (result == DialogResult.OK) {
                XmlSerializer serializer = new XmlSerializer(typeof(Pointmass[]));
                try {
                    // FileMode.Create replaces an existing file of the same name.
                    FileStream fs = new FileStream(sfd.FileName, FileMode.Create);
                    serializer.Serialize(fs, p);
                    fs.Close();
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) {
                    MessageBox.Show("The file could not be saved.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The timer is restored even after a failed write, so a save error does not stop
                // the run.
                tmr_dt.Enabled = lastTimerState;
            }
            else
            {
                tmr_dt.Enabled = lastTimerState;
            }       
        }
        
        /// <summary>
        /// Replaces p with an array read from XML and rebuilds the controls for its grid size. DTDs
        /// are rejected and no external resources are resolved while the file is read.
        /// </summary>
        private void strpLaden_Click(object sender, EventArgs e) {
            ofd.Filter = "Data file|*.xml";
            ofd.Title = "Load file";
            ofd.InitialDirectory = Application.StartupPath;

            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK) {
                XmlSerializer serializer = new XmlSerializer(typeof(Pointmass[]));
                StreamReader sr= new StreamReader(ofd.FileName);
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                XmlReader xr = XmlReader.Create(sr, settings);
                try {
                    // If this fails the handler returns at once; the finally block still closes
                    // both readers first.
                    p = (Pointmass[])serializer.Deserialize(xr);
                }
                catch (InvalidOperationException) {
                    MessageBox.Show("The file could not be read as a data file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally {
                    xr.Close();
                    sr.Close();
                }
                // Every element carries the grid size, so the first entry (a wall corner) is
                // enough to restore gx and gy.
                gx = p[0].gx_;
                gy = p[0].gy_;
                double x = Convert.ToDouble(gx);
                double y = Convert.ToDouble(gy);
                // For gx=gy=2 this gives 3 + 12.5 + 12.5 = 28 pixels as the mouse probe size.
                radius = 3 + 25 / x + 25 / y;
                delta_t = (tmr_dt.Interval * 0.005);
                txtAnzahl_x.Text = p[0].gx_.ToString();
                txtAnzahl_y.Text = p[0].gy_.ToString();
                cmbMassenX.Items.Clear();
                cmbMassenY.Items.Clear();
                
                for (int i = 1; i <= gx; i++) {
                    cmbMassenX.Items.Add(i);
                }
                for (int i = 1; i <= gy; i++) {
                    cmbMassenY.Items.Add(i);
                }
                
                groupVerfahren.Enabled = true;
                groupDaempfung.Enabled = true;
                groupGravi.Enabled = true;
                groupFeder.Enabled = true;
                strpSpeichern.Enabled = true;
                btnStart.Enabled = true;
                groupMasse.Enabled = true;
                btn1x1.Enabled = false;
                btn2x2.Enabled = false;
                btnExpert.Enabled = false;
                gewaehlt = 0;
                // Selecting column 1 runs cmbMassen_SelectedIndexChanged, which also fills in row
                // 1 and highlights mass (1,1). Because gewaehlt was set to 0 just before, no
                // previous mass is recoloured.
                cmbMassenX.SelectedIndex = 0;
                cmbMassenX.Enabled = true;
                cmbMassenY.Enabled = true;
                trkMasse.Enabled = true;
                error = false;
                clear = false;
                pic.Enabled = true;
                btnGenerieren.Enabled = false;
            }
        }
        
        /// <summary>
        /// Unlocks sizes above 25×20 and the extreme mode. Cancelling unchecks the entry, which
        /// re-raises this handler into the else branch.
        /// </summary>
        private void strpLimit_CheckedChanged(object sender, EventArgs e) {
            if (strpLimit.Checked) {
                var result = MessageBox.Show("Attention! \n\nYou removed the limitation for systems with at most 25x20 masses! The visualisation is not optimized for that case! \n \nFor extra large systems select the extreme mode too.", "Attention!", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (result == System.Windows.Forms.DialogResult.OK) {
                    strpExtrem.Enabled = true;
                }
                else {
                    strpLimit.Checked = false;
                }              
            }
            else {
                strpExtrem.Enabled = false;
            }
        }

        /// <summary>
        /// Folder for recorded frames. It keeps its value after recording is switched off and is
        /// reused when it is switched back on.
        /// </summary>
        string file;
        /// <summary>
        /// CheckOnClick toggles the entry before Click runs, so Checked already holds the new
        /// state. A running simulation is stopped before the warning, and the entry is unchecked
        /// again if either dialog is cancelled.
        /// </summary>
        private void strpAufnahme_Click(object sender, EventArgs e) {
            //Datei für Aufnahme wählen muss zwingend bereits erstellt sein
            //Bevor Aufnahme gestartet wird wird ein Warnhinweis ausgegeben
            //Dateiname kodiert
            if (strpAufnahme.Checked) {
                if (tmr_dt.Enabled) {
                    tmr_dt.Enabled = false;
                    lastTimerState = false;
                    groupVerfahren.Enabled = true;
                    btnStart.Text = "Start";
                }

                var result = MessageBox.Show("With that option all generated pictures will be saved in the selected folder! \nAttention! \nThis will use much space in short time!", "Attention!", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.OK) {
                    fbd.Description = "Select a folder for saving the pictures:";
                    DialogResult res = fbd.ShowDialog();
                    if (res == DialogResult.OK)
                        file = fbd.SelectedPath;
                    else
                        strpAufnahme.Checked = false;
                }
                else
                    strpAufnahme.Checked = false;
            }
        }

        /// <summary>
        /// Once confirmed, both menu entries are disabled, so extreme mode stays on until Reset
        /// clears it. Reset's uncheck reaches the else branch and re-enables the limit entry.
        /// </summary>
        private void strpExtrem_CheckedChanged(object sender, EventArgs e) {
            if (strpExtrem.Checked) {
                var result = MessageBox.Show("This option removes the springs in the rendering and shrinks the radius of the masses to 1 pixel - for very large systems.", "Extreme-mode", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK) {
                    strpLimit.Enabled = false;
                    strpExtrem.Enabled = false;
                }
                else {
                    strpExtrem.Checked = false;
                }
            }
            else {
                strpLimit.Enabled = true;
            }
        }

        /// <summary>
        /// Runs once, when the form first appears.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e) {
            MessageBox.Show("The Coupled Oscillators Simulator Q3000 welcomes you!\n\nChoose one of the three symbols or load a data file.\n\nHave fun with the simulation!","Coupled Oscillators Simulator Q3000",MessageBoxButtons.OK,MessageBoxIcon.Information);

        }

        private void strpInfo_Click(object sender, EventArgs e) {
            Form_Info info = new Form_Info(this);
            info.ShowDialog();
        }

        private void strpSchließen_Click(object sender, EventArgs e) {
            this.Close();
        }
        #endregion

        #region Rechenverfahren
        #region Algorithmen

        //Kräfte-Berechnung
        private void Kräfte_berechnen(int zaehl_) {            
            // Computes the four spring and damper forces on interior mass zaehl_ and their sum
            // Fges. The index must belong to a movable mass: the wall ring guarantees that the
            // neighbours at −1, +1, −(gx+2) and +(gx+2) exist.
            double[] r = new double[4];           
            // Distances to the left, right, upper and lower neighbours.
            r[0] = Math.Sqrt(Math.Pow((p[zaehl_ - 1].r[0] - p[zaehl_].r[0]), 2) + Math.Pow((p[zaehl_ - 1].r[1] - p[zaehl_].r[1]), 2));//links
            r[1] = Math.Sqrt(Math.Pow((p[zaehl_ + 1].r[0] - p[zaehl_].r[0]), 2) + Math.Pow((p[zaehl_ + 1].r[1] - p[zaehl_].r[1]), 2));//rechts
            r[2] = Math.Sqrt(Math.Pow((p[zaehl_ - (gx + 2)].r[0] - p[zaehl_].r[0]), 2) + Math.Pow((p[zaehl_ - (gx + 2)].r[1] - p[zaehl_].r[1]), 2));//oben
            r[3] = Math.Sqrt(Math.Pow((p[zaehl_ + (gx + 2)].r[0] - p[zaehl_].r[0]), 2) + Math.Pow((p[zaehl_ + (gx + 2)].r[1] - p[zaehl_].r[1]), 2));//unten
            
            //Berechnung der Kraft links mit den Komponenten
            p[zaehl_].Fdir[0, 0] = Federkonstante * (r[0] - p[zaehl_].dx * p[zaehl_].k_ratio_x) * (p[zaehl_ - 1].r[0] - p[zaehl_].r[0]) / r[0] + (p[zaehl_ - 1].v[0] - p[zaehl_].v[0]) * Dämpferkonstante;
            // Each component is Federkonstante·(distance − rest length)·(component of the unit
            // vector toward the neighbour) + Dämpferkonstante·(relative velocity). From the
            // constructor, dx·k_ratio_x and dy·k_ratio_y both equal 2·radius as it was at
            // construction.
            p[zaehl_].Fdir[0, 1] = Federkonstante * (r[0] - p[zaehl_].dy * p[zaehl_].k_ratio_y) * (p[zaehl_ - 1].r[1] - p[zaehl_].r[1]) / r[0] + (p[zaehl_ - 1].v[1] - p[zaehl_].v[1]) * Dämpferkonstante;
                
            //Berechnung der Kraft rechts mit den Komponenten
            p[zaehl_].Fdir[1, 0] = Federkonstante * (r[1] - p[zaehl_].dx * p[zaehl_].k_ratio_x) * (p[zaehl_ + 1].r[0] - p[zaehl_].r[0]) / r[1] + (p[zaehl_ + 1].v[0] - p[zaehl_].v[0]) * Dämpferkonstante;
            // Example: a right neighbour 70 px away on the same line, rest length 60 and constant
            // 35 gives 35·10·1 = 350 in x and 35·10·0 = 0 in y, pulling the mass to the right.
            p[zaehl_].Fdir[1, 1] = Federkonstante * (r[1] - p[zaehl_].dy * p[zaehl_].k_ratio_y) * (p[zaehl_ + 1].r[1] - p[zaehl_].r[1]) / r[1] + (p[zaehl_ + 1].v[1] - p[zaehl_].v[1]) * Dämpferkonstante;
            
            //Berechnung der Kraft oben mit den Komponenten
            p[zaehl_].Fdir[2, 0] = Federkonstante * (r[2] - p[zaehl_].dx * p[zaehl_].k_ratio_x) * (p[zaehl_ - (gx + 2)].r[0] - p[zaehl_].r[0]) / r[2] + (p[zaehl_ - (gx + 2)].v[0] - p[zaehl_].v[0]) * Dämpferkonstante;
            p[zaehl_].Fdir[2, 1] = Federkonstante * (r[2] - p[zaehl_].dy * p[zaehl_].k_ratio_y) * (p[zaehl_ - (gx + 2)].r[1] - p[zaehl_].r[1]) / r[2] + (p[zaehl_ - (gx + 2)].v[1] - p[zaehl_].v[1]) * Dämpferkonstante;

            //Berechnung der Kraft unten mit den Komponenten
            p[zaehl_].Fdir[3, 0] = Federkonstante * (r[3] - p[zaehl_].dx * p[zaehl_].k_ratio_x) * (p[zaehl_ + (gx + 2)].r[0] - p[zaehl_].r[0]) / r[3] + (p[zaehl_ + (gx + 2)].v[0] - p[zaehl_].v[0]) * Dämpferkonstante;
            p[zaehl_].Fdir[3, 1] = Federkonstante * (r[3] - p[zaehl_].dy * p[zaehl_].k_ratio_y) * (p[zaehl_ + (gx + 2)].r[1] - p[zaehl_].r[1]) / r[3] + (p[zaehl_ + (gx + 2)].v[1] - p[zaehl_].v[1]) * Dämpferkonstante;

            // A zero distance, for instance a mass dragged onto a neighbour, gives 0/0 = NaN. The
            // first NaN direction stops the timer, sets error and leaves Fges as it was. Otherwise
            // Fges is recomputed on each pass, and gravity is added after each recomputation, so
            // it counts once.
            for (int i = 0; i < 4; i++)
            {
                //error abfangen. Prog läuft sonst auf "Absturz"
                if (Double.IsNaN(p[zaehl_].Fdir[i, 0]) || Double.IsNaN(p[zaehl_].Fdir[i, 1]))
                {
                    tmr_dt.Enabled = false;
                    error = true;
                    break;
                }           
                p[zaehl_].Fges[0] = p[zaehl_].Fdir[0, 0] + p[zaehl_].Fdir[1, 0] + p[zaehl_].Fdir[2, 0] + p[zaehl_].Fdir[3, 0];
                p[zaehl_].Fges[1] = p[zaehl_].Fdir[0, 1] + p[zaehl_].Fdir[1, 1] + p[zaehl_].Fdir[2, 1] + p[zaehl_].Fdir[3, 1];
            
                //Gravitation hinzufpgen falls aktiv
                if (radioGravi.Checked) {                
                        // Positive y points down on screen, so m·g pulls the mass toward the
                        // bottom.
                        p[zaehl_].Fges[1] = p[zaehl_].Fges[1] + p[zaehl_].m * g;
                    }
                }
        }

        //Positions-Berechnung
        private void Positionen_berechnen(double delta_t) {
            // Moves each movable mass by v·dt. The Euler tick calls this after
            // Geschwindigkeiten_berechnen, so it uses the already updated velocity.
            for (int i = 0; i < (gx + 2) * (gy + 2); i++) {
                if (!p[i].wand) { 
                    p[i].r[0] = p[i].r[0] + p[i].v[0] * delta_t;
                    p[i].r[1] = p[i].r[1] + p[i].v[1] * delta_t;
                }
            }
        }

        //Geschwindigkeits-Berechnung
        private void Geschwindigkeiten_berechnen(double delta_t) {       
            // v += F/m·dt. Masses set with the trackbar lie between 5 and 100.
            for (int i = 0; i < (gx + 2) * (gy + 2); i++) {
                if (!p[i].wand) { 
                p[i].v[0] = p[i].v[0] + (p[i].Fges[0] / p[i].m * delta_t);
                p[i].v[1] = p[i].v[1] + (p[i].Fges[1] / p[i].m * delta_t);
                }
            }
        }
        #endregion

        #region Velocity_Verlet
        /// <summary>
        /// One Velocity Verlet step in four passes over the whole grid: move all masses with the
        /// old force, half kick with the old force, recompute every force at the new positions, and
        /// half kick with the new force. All positions must move before any force is recomputed,
        /// and Fges must hold the previous forces on entry, as set by Start or by the previous
        /// step.
        /// </summary>
        private void Velocity_Verlet(double delta_t) {           
            //Velocity Verlet
            for (int i = 0; i < (gx + 2) * (gy + 2); i++) {
                if (!p[i].wand) {
                // r += v·dt + F/(2m)·dt²; with dt = 0.175 the acceleration term is scaled by about
                // 0.0153.
                p[i].r[0] = p[i].r[0] + p[i].v[0] * delta_t + p[i].Fges[0] / p[i].m / 2 * delta_t * delta_t;
                p[i].r[1] = p[i].r[1] + p[i].v[1] * delta_t + p[i].Fges[1] / p[i].m / 2 * delta_t * delta_t;
                }
            }

            for (int i = 0; i < (gx + 2) * (gy + 2); i++) {
                if (!p[i].wand) {
                // First half of the velocity update, using the force at the old positions.
                p[i].v[0] = p[i].v[0] + p[i].Fges[0] / p[i].m / 2 * delta_t;
                p[i].v[1] = p[i].v[1] + p[i].Fges[1] / p[i].m / 2 * delta_t;
                }
            }
            
            for (int i = 0; i < (gx + 2) * (gy + 2); i++) {
                if (!p[i].wand) {
                    // Forces at the new positions for the second half kick and for the next step.
                    Kräfte_berechnen(i);
                }
            }

            for (int i = 0; i < (gx + 2) * (gy + 2); i++) {
                if (!p[i].wand) {
                // Second half of the velocity update, using the new force.
                p[i].v[0] = p[i].v[0] + p[i].Fges[0] / p[i].m / 2 * delta_t;
                p[i].v[1] = p[i].v[1] + p[i].Fges[1] / p[i].m / 2 * delta_t;
                }
            }                      
        }
        #endregion

        #region Runge Kutta
        /// <summary>
        /// Advances one mass by classical Runge-Kutta 4. Its neighbours are taken from p as they
        /// currently stand, so masses earlier in the tick loop already have their new state.
        /// </summary>
        private void Runge_Kutta_4(double dt, Pointmass p1, int zaehl_) {
            //Werte für Berechnung Runge-Kutta
            double a = dt / 2.0;
            double b = dt / 6.0;         
            
            double[] k0 = new double[2], k1 = new double[2], k2 = new double[2], k3 = new double[2];
            double[] xpos = new double[2], xvel = new double[2], xpos1 = new double[2], xvel1 = new double[2];
            double[] posOut = new double[2], velOut = new double[2];
            double[] velIn = new double[2], posIn = new double[2];

            //k0 berechnen
            Kräfte_berechnen(zaehl_);
            k0[0] = p1.Fges[0] / p1.m;
            k0[1] = p1.Fges[1] / p1.m;
            // posIn and velIn keep the mass's original arrays. The stages assign new arrays to
            // p1.r and p1.v instead of writing into them, so these keep the start-of-step state.
            posIn = p1.r;
            velIn = p1.v;
            
            posOut[0] = posIn[0] + a * velIn[0];
            posOut[1] = posIn[1] + a * velIn[1];

            velOut[0] = velIn[0] + a * k0[0];
            velOut[1] = velIn[1] + a * k0[1];

            //k1 berechnen
            p1.r = posOut;
            p1.v = velOut;

            // Kräfte_berechnen reads the mass through p[zaehl_], which is p1, so each stage state
            // has to be placed in p1 before the call.
            Kräfte_berechnen(zaehl_);

            k1[0] = p1.Fges[0] / p1.m;
            k1[1] = p1.Fges[1] / p1.m;

            // The stage-2 position uses the stage-1 velocity, because the derivative of position
            // is velocity.
            xpos[0] = posIn[0] + a * velOut[0];
            xpos[1] = posIn[1] + a * velOut[1];

            xvel[0] = velIn[0] + a * k1[0];
            xvel[1] = velIn[1] + a * k1[1];

            //k2 berechnen
            p1.r = xpos;
            p1.v = xvel;

            Kräfte_berechnen(zaehl_);

            k2[0] = p1.Fges[0] / p1.m;
            k2[1] = p1.Fges[1] / p1.m;

            // The third stage takes a full step from the start state with the stage-2 slopes.
            xpos1[0] = posIn[0] + dt * xvel[0];
            xpos1[1] = posIn[1] + dt * xvel[1];

            xvel1[0] = velIn[0] + dt * k2[0];
            xvel1[1] = velIn[1] + dt * k2[1];

            //k3 berechnen
            p1.r = xpos1;
            p1.v = xvel1;
            
            Kräfte_berechnen(zaehl_);

            k3[0] = p1.Fges[0] / p1.m;
            k3[1] = p1.Fges[1] / p1.m;

            //finale Berechnung des Integrationsverfahrens
            // A fresh array, so the velocity below does not overwrite xvel1 before the position
            // reads it.
            p1.v = new double[2];
            // Slopes are weighted 1, 2, 2, 1 and divided by 6.
            p1.v[0] = velIn[0] + b * (k0[0] + k3[0] + 2.0 * (k1[0] + k2[0]));
            p1.v[1] = velIn[1] + b * (k0[1] + k3[1] + 2.0 * (k1[1] + k2[1]));

            // The position uses the same weights on the stage velocities velIn, velOut, xvel and
            // xvel1.
            p1.r[0] = posIn[0] + b * (velIn[0] + xvel1[0] + 2.0 * (velOut[0] + xvel[0]));
            p1.r[1] = posIn[1] + b * (velIn[1] + xvel1[1] + 2.0 * (velOut[1] + xvel[1]));

        }
        #endregion
   
        #region Heun
        /// <summary>
        /// Heun step for one mass: a full Euler predictor, then a corrector that averages the
        /// slopes at both ends. It uses the field delta_t, and p1 and p[zaehl_] are the same mass.
        /// </summary>
        private void Heun(Pointmass p1, int zaehl_) {
            double[] k0=new double[2], k1 = new double[2];
            double[] vIn = new double[2], pIn = new double[2], vOut = new double[2], pOut = new double[2];

            Kräfte_berechnen(zaehl_);

            k0[0] = p1.Fges[0] / p1.m;
            k0[1] = p1.Fges[1] / p1.m;

            // Original arrays; the predictor assigns new arrays below, so these keep the start
            // state.
            pIn = p1.r;
            vIn = p1.v;

            pOut[0] = pIn[0] + delta_t * vIn[0];
            pOut[1] = pIn[1] + delta_t * vIn[1];
            vOut[0] = vIn[0] + delta_t * k0[0];
            vOut[1] = vIn[1] + delta_t * k0[1];

            // The predicted state is placed in the mass so the second force computation sees it.
            p1.r = pOut;
            p1.v = vOut;

            Kräfte_berechnen(zaehl_);

            k1[0] = p1.Fges[0] / p1.m;
            k1[1] = p1.Fges[1] / p1.m;

            // A fresh array, so the velocity below does not overwrite vOut before the position reads
            // it.
            p[zaehl_].v = new double[2];
            // Average of the two accelerations. For example k0 = 0 and k1 = 2 with dt = 0.175 give
            // a velocity change of 0.175.
            p[zaehl_].v[0] = vIn[0] + delta_t / 2 * (k0[0] + k1[0]);
            p[zaehl_].v[1] = vIn[1] + delta_t / 2 * (k0[1] + k1[1]);

            p[zaehl_].r[0] = pIn[0] + delta_t / 2 * (vIn[0] + vOut[0]);
            p[zaehl_].r[1] = pIn[1] + delta_t / 2 * (vIn[1] + vOut[1]);
        }
        #endregion
        #endregion

        #region Dämpfung
        /// <summary>
        /// While unchecked the damping term is 0. Checking applies the current numeric value (0 to
        /// 10 in steps of 0.1, 0.5 by default).
        /// </summary>
        private void chkDaempfung_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDaempfung.Checked == true)
            {
                numDämpfung.Enabled = true;
                Dämpferkonstante = (double)numDämpfung.Value;
            }
            else
            {
                numDämpfung.Enabled = false;
                Dämpferkonstante = 0;
            }
        }

        private void numDämpfung_ValueChanged(object sender, EventArgs e)
        {
            // Applies at the next force computation.
            Dämpferkonstante = Convert.ToDouble(numDämpfung.Value);
        }

        #endregion

        #region Timer
        /// <summary>
        /// One simulation step per timer tick, followed by a repaint, or by a reset if any force
        /// became NaN.
        /// </summary>
        private void tmr_dt_Tick(object sender, EventArgs e) {
            k++; //zählt die Runden, wird für Screnshots verwendet
            //switch case
            switch (Berechnungsverfahren)
            {
                case "radioEuler":
                    for (int i = 0; i < (gx + 2) * (gy + 2); i++) {
                        if (!p[i].wand) {
                            Kräfte_berechnen(i);
                        }
                        // Euler stops computing forces at the first NaN; the other methods only
                        // check error after the switch.
                        if (error) break;
                    }
                    Geschwindigkeiten_berechnen(delta_t);
                    Positionen_berechnen(delta_t);
                    break;

                case "radioVV":
                    // Velocity Verlet
                        Velocity_Verlet(delta_t);
                    break;

                case "radioRK4":
                    //Runge-Kutta 4-Verfahren
                    for (int i = 0; i < (gx + 2) * (gy + 2); i++) {
                        if (!p[i].wand) {
                           Runge_Kutta_4(delta_t, p[i], i);
                        }
                    }
                    break;

                case "radioHeun":
                    //Heun-Verfahren
                    for (int i = 0; i < (gx + 2) * (gy + 2); i++) {
                        if (!p[i].wand) {
                            Heun(p[i], i);
                        }
                    }
                    break;
            }
            // Any NaN during the step ends in a message and a full Reset.
            if (error)
            {
                MessageBox.Show("Attention! A situation that could not be treated occured. \n\nThe program will be set to default values.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnReset_Click(null, null);
            }
            else
            {
                // Invalidate only queues the repaint; pic_Paint builds and draws the frame.
                pic.Invalidate();
            }
        }
        #endregion

        #region Drawing
        /// <summary>
        /// Creates a white bitmap of the picture size, draws the lattice into it unless cleared or
        /// disabled, and saves it while recording. The previous Graphics and Bitmap are disposed
        /// first so that each paint does not leave a bitmap behind.
        /// </summary>
        private void DrawBitmap() {
            // A new bitmap on every paint, sized to the picture box. The previous one is released
            // first.
            if (bmp != null) {
                z.Dispose();
                bmp.Dispose();
            }
            bmp = new Bitmap(pic.ClientSize.Width, pic.ClientSize.Height);
            z = Graphics.FromImage(bmp);
            z.Clear(Color.White);
            z.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            //alle Punkte und Federn werden gezeichnet
            if (!clear && pic.Enabled) {
                zeichnen(z);
            }

            // The entry is checked on the click, before a folder is chosen, and the picture is
            // repainted while the dialogs are open.
            if (strpAufnahme.Checked && file != null) {
                // Example: gx=3, gy=2 at tick 120 gives "3x2_120.png". Repaints without a tick,
                // such as during a drag, reuse the same k and overwrite that file.
                string pfad = Path.Combine(file, Convert.ToString(gx) + "x" + Convert.ToString(gy) + "_" + Convert.ToString(k) + ".png");
                bmp.Save(pfad, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        private void pic_Paint(object sender, PaintEventArgs e) {
            // Nothing is drawn after an error, until the Reset triggered by the tick.
            if (pic.Enabled && !error) {
                Graphics graph = e.Graphics;
                DrawBitmap();
                graph.DrawImage(bmp, 0, 0);
        }
        }

        /// <summary>
        /// Springs are drawn first and masses afterwards, so the discs cover the spring ends.
        /// </summary>
        private void zeichnen(Graphics graph) {
            
            //darstellung der Federn zwischen den Massen und den Wänden
            if (!strpExtrem.Checked)
            {
                // Each movable mass draws its springs to the left and upper neighbours; this
                // covers every pair of neighbours once, plus the left and top walls.
                for (int zaehl = 0; zaehl < (gx + 2) * (gy + 2); zaehl++) {
                    if (!p[zaehl].wand) {
                        drawSprings(p[zaehl - 1], p[zaehl], graph);
                        drawSprings(p[zaehl - (gx + 2)], p[zaehl], graph);
                    }
                }
                
                // Visits column gx of every row; for the movable ones it adds the spring to the
                // right wall.
                for (int zaehl = gx; zaehl < (gx + 2) * (gy + 2); zaehl += (gx + 2)) {
                    if (!p[zaehl].wand) {
                        drawSprings(p[zaehl + 1], p[zaehl], graph);
                    }
                }

                // Starts at the first movable mass of the last movable row and adds the springs to
                // the bottom wall; the later indices in the range are walls and are skipped. For
                // gx=gy=2 the indices are 9 and 10.
                for (int zaehl = (gx + 2) * gy + 1; zaehl < (gx + 2) * (gy + 2); zaehl++) {
                    if (!p[zaehl].wand) {
                        drawSprings(p[zaehl + (gx + 2)], p[zaehl], graph);
                        } 
                }               
            }

            //darstellung der Punktmassen
            for (int zaehl = 0; zaehl < (gx + 2) * (gy + 2); zaehl++) {
                // The rectangle stored here is what pic_MouseDown tests against, so picking
                // follows the last painted frame.
                if (!p[zaehl].wand) {
                    //rect für Punktmassen
                    p[zaehl].rect = new Rectangle((int)(p[zaehl].r[0] - p[zaehl].radius), (int)(p[zaehl].r[1] - p[zaehl].radius),
                        (int)(2 * p[zaehl].radius), (int)(2 * p[zaehl].radius));             
           
                    //Zeichnen
                    graph.FillEllipse(p[zaehl].brush, p[zaehl].rect);
                }
            }
        }

        /// <summary>
        /// Draws the spring from p1 to p2: a straight lead from each disc surface, a zigzag of six
        /// half-steps between them, and only a straight line when the leads would not fit. The
        /// parameter g hides the gravity constant inside this method.
        /// </summary>
        public static void drawSprings(Pointmass p1, Pointmass p2, Graphics g) {
            double dx;
            double dy;
            double z;
            double dx1;
            double dy1;
            double cc;
            double K;
            double l;
            double m;
            double m1;
            double n1;
            double sx1;
            double sy1;
            double sx2;
            double sy2;
            double f;
            double h;
            double i;
            double j;
            double k;


            // The pen is disposed at the end of the method.
            Pen blackPen = new Pen(Color.Black, 1);
            PointF po1 = new PointF((float)p1.r[0], (float)p1.r[1]);
            //Punkte der Feder: po1, po2, c, s, u, w1, x, ab, ad, d, po3
            f = 2f + 20f / gx + 20f / gy;
            //vector der Massenpunkte
            i = p2.r[0] - p1.r[0];
            // i and j are the vector from p1 to p2; the span of the zigzag is f = 2 + 20/gx +
            // 20/gy, so 22 pixels for gx=gy=2.
            j = p2.r[1] - p1.r[1];
            //Winkelberechnung
            h = Math.Atan(i / j);
            // h = atan(i/j) and k = atan(j/i). For a horizontal spring j = 0, so i/j is infinite,
            // h = ±π/2 and k = 0.
            k = Math.Atan(j / i);

            //Faktoren
            double entsprechenderRadius1 = p1.radius;
            double entsprechenderRadius2 = p2.radius;

            //Masse anzeigen nur wenn gx <= 15 und gy <= 10
            if (!p1.wand && (gx <= 15 && gy <= 10))
            {
                // Lead length, half the radius, shortened by a tenth of the extra mass on small
                // grids. For example radius 40 and mass 25 give 20 − 1 = 19.
                l = entsprechenderRadius1 / 2 - (p1.m - standardmasse)/10;
            }
            else if ((gx > 15) || (gy > 10))
            {
                // The last two branches give the same plain half-radius.
                l = entsprechenderRadius1 / 2;
            }
            else
            {
                l = entsprechenderRadius1/2;
            }

            if (!p2.wand && (gx <= 15 && gy <= 10))
            {
                m = entsprechenderRadius2 / 2 - (p2.m - standardmasse)/10;
            }
            else if ((gx > 15) || (gy > 10))
            {
                m = entsprechenderRadius2 / 2;
            }
            else
            {
                m = entsprechenderRadius2/2;
            }

            // The relative position of the two masses selects the branch. dx, dy reach p1's
            // surface, m1, n1 step back from p2's centre, and sx/sy scale the leads. Example: p2
            // straight to the right takes the "rechts oben" branch with h = π/2, giving dx =
            // radius and dy = 0.
            if (p1.r[1] > p2.r[1])
            {
                //links unten
                if (p1.r[0] > p2.r[0])
                {
                    dx = -Math.Sin(h) * entsprechenderRadius1;
                    dy = -Math.Cos(h) * entsprechenderRadius1;
                    m1 = -Math.Sin(h) * entsprechenderRadius2;
                    n1 = -Math.Cos(h) * entsprechenderRadius2;
                    sx1 = -Math.Sin(h) * l;
                    sy1 = -Math.Cos(h) * l;
                    sx2 = -Math.Sin(h) * m;
                    sy2 = -Math.Cos(h) * m;
                }
                else
                {
                    //rechts unten
                    dx = Math.Cos(k) * entsprechenderRadius1;
                    dy = Math.Sin(k) * entsprechenderRadius1;
                    m1 = Math.Cos(k) * entsprechenderRadius2;
                    n1 = Math.Sin(k) * entsprechenderRadius2;
                    sx1 = Math.Cos(k) * l;
                    sy1 = Math.Sin(k) * l;
                    sx2 = Math.Cos(k) * m;
                    sy2 = Math.Sin(k) * m;
                }
            }
            //links oben
            else if (p1.r[0] > p2.r[0])
            {
                dx = -Math.Cos(k) * entsprechenderRadius1;
                dy = -Math.Sin(k) * entsprechenderRadius1;
                m1 = -Math.Cos(k) * entsprechenderRadius2;
                n1 = -Math.Sin(k) * entsprechenderRadius2;
                sx1 = -Math.Cos(k) * l;
                sy1 = -Math.Sin(k) * l;
                sx2 = -Math.Cos(k) * m;
                sy2 = -Math.Sin(k) * m;
            }
            else
            {
                //rechts oben
                dx = Math.Sin(h) * entsprechenderRadius1;
                dy = Math.Cos(h) * entsprechenderRadius1;
                m1 = Math.Sin(h) * entsprechenderRadius2;
                n1 = Math.Cos(h) * entsprechenderRadius2;
                sx1 = Math.Sin(h) * l;
                sy1 = Math.Cos(h) * l;
                sx2 = Math.Sin(h) * m;
                sy2 = Math.Cos(h) * m;
            }

            //verschweifung zu den Massen	
            PointF po2 = new PointF((float)(p1.r[0] + dx), (float)(p1.r[1] + dy));
            // c is the end of p1's lead, where the zigzag starts; d is the matching point before
            // p2's lead.
            PointF c = new PointF((float)(po2.X + sx1), (float)(po2.Y + sy1));

            PointF po3 = new PointF((float)(p2.r[0] - m1), (float)(p2.r[1] - n1));
            PointF d = new PointF((float)(po3.X - sx2), (float)(po3.Y - sy2));

            //Länge des gewundenen Federteils
            double laengeX = d.X - c.X;
            double laengeY = d.Y - c.Y;
            // R is the length of the zigzag part and is split into six segments of K.
            double R = Math.Sqrt(laengeX * laengeX + laengeY * laengeY);

            //Segmentlänge
            K = R / 6;

            // The same branch choice gives the step along the spring (cc, z) and the sideways
            // offset (dx1, dy1). For a horizontal spring cc = K, z ≈ 0 and dy1 = f.
            if (p1.r[1] > p2.r[1])
            {
                //links unten
                if (p1.r[0] > p2.r[0])
                {
                    z = -Math.Cos(h) * K;
                    cc = -Math.Sin(h) * K;
                    dx1 = -Math.Cos(h) * f;
                    dy1 = -Math.Sin(h) * f;
                }
                else
                {
                    //rechts
                    z = Math.Sin(k) * K;
                    cc = Math.Cos(k) * K;
                    dx1 = Math.Sin(k) * f;
                    dy1 = Math.Cos(k) * f;
                }
            }
            //links
            else if (p1.r[0] > p2.r[0])
            {
                z = -Math.Sin(k) * K;
                cc = -Math.Cos(k) * K;
                dx1 = -Math.Sin(k) * f;
                dy1 = -Math.Cos(k) * f;
            }
            else
            {
                //oben rechts
                z = Math.Cos(h) * K;
                cc = Math.Sin(h) * K;
                dx1 = Math.Cos(h) * f;
                dy1 = Math.Sin(h) * f;
            }

            // q lies half a segment into the coil; s is the first peak, offset sideways from it.
            PointF q = new PointF((float)(c.X + cc / 2), (float)(c.Y + z / 2));
            PointF s = new PointF((float)(q.X + dx1), (float)(q.Y - dy1));

            //Liniensegmente

            //S
            PointF t = new PointF((float)(q.X + cc), (float)(q.Y + z));
            // Subtracting −dy1 adds it, so consecutive points alternate between the two sides of
            // the line.
            PointF u = new PointF((float)(t.X - dx1), (float)(t.Y - -dy1));

            //Z
            PointF v = new PointF((float)(t.X + cc), (float)(t.Y + z));
            PointF w1 = new PointF((float)(v.X + dx1), (float)(v.Y - dy1));

            //S
            PointF y = new PointF((float)(v.X + cc), (float)(v.Y + z));
            PointF x = new PointF((float)(y.X - dx1), (float)(y.Y - -dy1));

            //Z 
            PointF aa = new PointF((float)(y.X + cc), (float)(y.Y + z));
            PointF ab = new PointF((float)(aa.X + dx1), (float)(aa.Y - dy1));

            //S
            PointF ac = new PointF((float)(aa.X + cc), (float)(aa.Y + z));
            PointF ad = new PointF((float)(ac.X - dx1), (float)(ac.Y - -dy1));

            // Polyline from p1's centre through its lead and the zigzag to d; the last piece, from
            // d to po3, is drawn separately.
            PointF[] pts = {po1, po2, c, s, u, w1, x, ab, ad, d };

            // A spring is drawn only when the centres are farther apart than the two radii
            // together, or when a wall is involved.
            double distance = Math.Sqrt(i * i + j * j);

            if (distance > (p1.radius + p2.radius) || p1.wand || p2.wand)
            {
                //kleiner Abstand
                if ((Math.Sqrt(sx1 * sx1 + sy1 * sy1) + Math.Sqrt(sx2 * sx2 + sy2 * sy2)) > Math.Sqrt(i * i + j * j) - p1.radius - p2.radius) {
                    // When the two leads are longer than the free gap between the discs, only a
                    // straight line is drawn.
                    g.DrawLine(blackPen, po1, po3);
                }
                else {
                //lange Feder
                g.DrawLine(blackPen, d, po3);
                    g.DrawLines(blackPen, pts);
                }
            }     
            // Frees the pen created at the start of the method.
            blackPen.Dispose();
        }
        #endregion       

        #region Maus-Events für Punktmassen
        /// <summary>
        /// Picks the movable mass under the cursor and pauses the timer without changing
        /// lastTimerState, so MouseUp can resume the run.
        /// </summary>
        private void pic_MouseDown(object sender, MouseEventArgs e) {
            if (p == null)
                return;

                // Scanning from the highest index finds the mass drawn last, which lies on top.
                Rectangle r = new Rectangle(e.X, e.Y, (int)radius, (int)radius);
                // Rückwärtslauf, damit immer die Punktmasse im Vordergrund erwischt wird
                for (int i = p.Length - 1; i >= 0; i--) {
                    if (!p[i].wand)
                        if (p[i].rect.IntersectsWith(r)) {
                            selectedPoint = p[i];
                            // Items are boxed ints and posx and posy are ints, so this selects the
                            // matching entries. Their SelectedIndexChanged moves the highlight and
                            // the trackbar to the dragged mass.
                            cmbMassenX.SelectedItem = p[i].posx;
                            cmbMassenY.SelectedItem = p[i].posy;
                            tmr_dt.Enabled = false;
                            return;
                        }
                }        
        }

        private void pic_MouseMove(object sender, MouseEventArgs e) {
            // The mass is placed at the cursor with its velocity unchanged; Refresh repaints at
            // once, since the timer is paused.
            if (selectedPoint == null)
                return;
            
            // Punkt neu setzen
            selectedPoint.r[0] = e.X;
            selectedPoint.r[1] = e.Y;

            pic.Refresh();
        }

        private void pic_MouseUp(object sender, MouseEventArgs e) {
            if (selectedPoint == null)
                return;     
            
            selectedPoint = null;         
            // Resumes only if the run was on before the drag.
            tmr_dt.Enabled = lastTimerState;
        }
        #endregion

        #region Textbox Input (Nur int erlaubt)
        /// <summary>
        /// Checks each size box on every edit. Clearing a box re-raises this handler with empty
        /// text, which disables Generate.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e) {
            if (((TextBox)sender).Text != "") {
                try {
                    // The conversion only checks that the text is an integer; the value is read
                    // again below.
                    int erg = Convert.ToInt32(((TextBox)sender).Text);
                    if (txtAnzahl_x.Text != "" && txtAnzahl_y.Text != "") {
                        btnGenerieren.Enabled = true;
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException) {
                    ((TextBox)sender).Clear();
                    MessageBox.Show("Please enter integer values.");
                }

                // Lower bound 1 for both sizes. The upper bounds of 25 and 20 below apply only
                // while the limit has not been removed, so "30" in x is cleared with a message.
                if ((txtAnzahl_x.Text != "" && Convert.ToInt32(txtAnzahl_x.Text) < 1) || (txtAnzahl_y.Text != "" && Convert.ToInt32(txtAnzahl_y.Text) < 1)) {
                    MessageBox.Show("Please enter values between 1-25 (x direction) and 1-20 (y direction).");
                    ((TextBox)sender).Clear();
                }
                if (txtAnzahl_x.Text != "" && Convert.ToInt32(txtAnzahl_x.Text) > 25 && !strpLimit.Checked) {
                    MessageBox.Show("Please enter values between 1 an 25.\n\nYou can remove this limitation in the  \"Extras\" menu.");
                    ((TextBox)sender).Clear();
                }
                if (txtAnzahl_y.Text != "" && Convert.ToInt32(txtAnzahl_y.Text) > 20 && !strpLimit.Checked) {
                    MessageBox.Show("Please enter values between 1 an 20.\n\nYou can remove this limitation in the  \"Extras\" menu.");
                    ((TextBox)sender).Clear();
                }
            }
            else {
                btnGenerieren.Enabled = false;
            }
        }
        #endregion
    }
}
