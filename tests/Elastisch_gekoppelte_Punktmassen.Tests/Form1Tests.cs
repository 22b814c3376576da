/*
 * Tests the simulator window by calling its private event handlers through reflection, reading and
 * writing its private fields, and checking the effects on the array of point masses and on the
 * controls. Each test builds its own form, usually through a preset helper that checks an
 * integration method first and then presses a grid button. It then starts the run and advances it
 * by calling the timer's Tick handler by hand, so no real timer or message loop is needed. Masses
 * are addressed row by row, with a frame of wall masses around the movable ones.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Xunit;

// Windows Forms under Mono is not safe across threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Elastisch_gekoppelte_Punktmassen.Tests
{
    /// <summary>
    /// Drives Form1 through its private handlers, as its controls would. No handler that opens a
    /// MessageBox or a dialog is called.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// Only non-public instance members are found, so a misspelled or static name makes
        /// GetMethod or GetField return null, and the next call then fails with a
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Privat = BindingFlags.NonPublic | BindingFlags.Instance;

        static void Call(Form1 f, string handler, params object[] args)
        {
            // Invoke wraps any exception thrown inside the handler in a TargetInvocationException,
            // so a handler failure surfaces as that type.
            typeof(Form1).GetMethod(handler, Privat).Invoke(f, args);
        }

        static void Click(Form1 f, string handler)
        {
            // Fills the usual (sender, EventArgs) handler signature with a null sender, so the
            // handlers under test must not depend on the sender.
            Call(f, handler, null, EventArgs.Empty);
        }

        static T Get<T>(Form1 f, string name)
        {
            // The cast must match the field's declared type; a value-type field is unboxed, so
            // reading a double field as int would throw.
            return (T)typeof(Form1).GetField(name, Privat).GetValue(f);
        }

        static void Set(Form1 f, string name, object value)
        {
            typeof(Form1).GetField(name, Privat).SetValue(f, value);
        }

        static Pointmass[] P(Form1 f)
        {
            // Returns the form's own array reference, so writes to its masses' r, v and m change
            // the state the next tick works on.
            return Get<Pointmass[]>(f, "p");
        }

        static void Ticks(Form1 f, int n)
        {
            // Each call is one simulation step; the Timer's own interval plays no part.
            for (int i = 0; i < n; i++)
                Click(f, "tmr_dt_Tick");
        }

        static void Mouse(Form1 f, string handler, double x, double y)
        {
            // Coordinates are truncated to whole pixels, so a mass position with a fraction is hit
            // only to within one pixel.
            Call(f, handler, null, new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0));
        }

        /// <summary>A 2x2 grid built by the preset button, with the given method checked.</summary>
        static Form1 Grid2x2(string verfahren = "radioEuler")
        {
            var f = new Form1();
            // The method is checked before the grid is built and before Start, which is when the
            // method group is still enabled.
            Get<RadioButton>(f, verfahren).Checked = true;
            Click(f, "btn2x2_Click");
            return f;
        }

        static Form1 Grid1x1(string verfahren)
        {
            var f = new Form1();
            Get<RadioButton>(f, verfahren).Checked = true;
            Click(f, "btn1x1_Click");
            return f;
        }

        static Color Farbe(Pointmass pm)
        {
            return ((SolidBrush)pm.brush).Color;
        }

        [Fact]
        public void Start_BuildsWindowAndPreset2x2()
        {
            using (var f = Grid2x2())
            {
                Assert.NotNull(f.Icon);
                Assert.NotNull(Get<PictureBox>(f, "pic").BackgroundImage);
                Assert.NotNull(Get<Button>(f, "btn2x2").BackgroundImage);

                var p = P(f);
                Size pic = Get<PictureBox>(f, "pic").Size;
                Assert.Equal(16, p.Length);
                // The 2x2 preset yields a 4x4 array including the wall frame; with row-major index
                // x + 4*y, the inner cells (1,1), (2,1), (1,2), (2,2) are 5, 6, 9, 10.
                Assert.Equal(new[] { 5, 6, 9, 10 }, Enumerable.Range(0, 16).Where(i => !p[i].wand));
                // Every wall mass sits on one edge of the picture box; the tolerance covers the
                // doubles used for the right and bottom edges.
                foreach (var w in p.Where(pm => pm.wand))
                    Assert.True(w.r[0] == 0 || w.r[1] == 0 || Math.Abs(w.r[0] - pic.Width) < 1e-9 || Math.Abs(w.r[1] - pic.Height) < 1e-9);

                // Each paint releases the frame of the one before.
                Call(f, "DrawBitmap");
                var bild = Get<Bitmap>(f, "bmp");
                Call(f, "DrawBitmap");
                // A disposed GDI+ Bitmap throws ArgumentException on property access, which shows
                // the second paint disposed the first frame.
                Assert.Throws<ArgumentException>(() => bild.Width);
            }
        }

        [Fact]
        public void Preset1x1_OneMassInTheCentre()
        {
            using (var f = Grid1x1("radioEuler"))
            {
                var p = P(f);
                Assert.Equal(9, p.Length);
                // 1x1 gives a 3x3 array, and the only movable mass is the centre, index 1 + 3*1 =
                // 4.
                Assert.Equal(new[] { 4 }, Enumerable.Range(0, 9).Where(i => !p[i].wand));
                Assert.False(Get<ComboBox>(f, "cmbMassenX").Enabled);
                Assert.False(Get<ComboBox>(f, "cmbMassenY").Enabled);
                Assert.True(Get<CheckBox>(f, "chkAlleMassen").Checked);
            }
        }

        [Fact]
        public void CustomSize_GenerateEnabledByBothBoxes()
        {
            using (var f = new Form1())
            {
                Click(f, "btnExpert_Click");
                Get<TextBox>(f, "txtAnzahl_x").Text = "3";
                // Generate stays disabled until both size boxes hold text.
                Assert.False(Get<Button>(f, "btnGenerieren").Enabled);
                Get<TextBox>(f, "txtAnzahl_y").Text = "4";
                Assert.True(Get<Button>(f, "btnGenerieren").Enabled);

                Click(f, "btnGenerieren_Click");
                // A 3x4 custom grid gains one wall row or column on each side: (3+2)*(4+2) = 30.
                Assert.Equal(5 * 6, P(f).Length);
            }
        }

        [Theory]
        [InlineData("radioEuler")]
        [InlineData("radioHeun")]
        [InlineData("radioVV")]
        [InlineData("radioRK4")]
        public void Run_EachMethod_RestsWithoutGravityAndFallsWithIt(string verfahren)
        {
            using (var f = Grid2x2(verfahren))
            {
                var masses = P(f).Where(pm => !pm.wand).ToArray();
                var start = masses.Select(pm => (double[])pm.r.Clone()).ToArray();

                Click(f, "btnStart_Click");
                Assert.False(Get<GroupBox>(f, "groupVerfahren").Enabled);
                Ticks(f, 5);
                for (int i = 0; i < masses.Length; i++)
                {
                    // Without gravity the preset grid is in equilibrium, so five steps of any
                    // method must leave each mass within 1e-6 of its start.
                    Assert.Equal(start[i][0], masses[i].r[0], 1e-6);
                    Assert.Equal(start[i][1], masses[i].r[1], 1e-6);
                }

                Get<RadioButton>(f, "radioGravi").Checked = true;
                Ticks(f, 5);
                for (int i = 0; i < masses.Length; i++)
                    Assert.True(masses[i].r[1] > start[i][1] + 1);

                Click(f, "btnStart_Click");
                // A second press of the same button stops the run and enables the method choice
                // again.
                Assert.False(Get<Timer>(f, "tmr_dt").Enabled);
                Assert.True(Get<GroupBox>(f, "groupVerfahren").Enabled);
            }
        }

        /// <summary>x of the mass of a stiff 1x1 grid, pulled aside, after one tick made of the given steps.</summary>
        static double NachEinemTick(string verfahren, int schritte)
        {
            using (var f = Grid1x1(verfahren))
            {
                // The largest stiffness makes the single-mass oscillation fast, so differences
                // between methods show up within one tick.
                Get<TrackBar>(f, "trkFeder").Value = 100;
                Click(f, "trkFeder_Scroll");
                P(f)[4].r[0] += 30;
                // Dividing delta_t by the step count makes that many ticks cover the same time as
                // one tick at the preset step.
                Set(f, "delta_t", Get<double>(f, "delta_t") / schritte);
                Click(f, "btnStart_Click");
                Ticks(f, schritte);
                return P(f)[4].r[0];
            }
        }

        [Fact]
        public void Run_RK4_FollowsAFineVelocityVerletRun()
        {
            // Velocity Verlet with 200 substeps serves as the reference; a single RK4 step of the
            // full length must land within 0.02 pixels of it.
            Assert.Equal(NachEinemTick("radioVV", 200), NachEinemTick("radioRK4", 1), 0.02);
        }

        [Fact]
        public void Run_Heun_MassPushedThroughItsRestMovesByVelocityTimesStep()
        {
            using (var f = Grid1x1("radioHeun"))
            {
                var p = P(f);
                double x = p[4].r[0];
                // The mass starts at its rest position, so its acceleration is zero; Heun's
                // predicted velocity then equals v, and the averaged velocity moves it by exactly
                // v*dt, checked to nine decimals.
                p[4].v[0] = 100;
                Click(f, "btnStart_Click");
                Ticks(f, 1);
                Assert.Equal(x + 100 * Get<double>(f, "delta_t"), p[4].r[0], 9);
            }
        }

        /// <summary>Largest distance of mass 5 from start along the axis over the given ticks.</summary>
        static double Ausschlag(Form1 f, int achse, double start, int ticks)
        {
            // Mass 5 is the first movable mass, at column 1 and row 1.
            double max = 0;
            for (int i = 0; i < ticks; i++)
            {
                Ticks(f, 1);
                max = Math.Max(max, Math.Abs(P(f)[5].r[achse] - start));
            }
            return max;
        }

        [Fact]
        public void Damping_ReducesTheSwing()
        {
            var swing = new double[2];
            for (int d = 0; d < 2; d++)
                using (var f = Grid2x2("radioVV"))
                {
                    if (d == 1)
                    {
                        Get<CheckBox>(f, "chkDaempfung").Checked = true;
                        Get<NumericUpDown>(f, "numDämpfung").Value = 2;
                    }
                    double x0 = P(f)[5].r[0];
                    P(f)[5].r[0] += 40;
                    Click(f, "btnStart_Click");
                    // Thirty ticks let the damping act before the swing is measured over the next
                    // twenty.
                    Ticks(f, 30);
                    swing[d] = Ausschlag(f, 0, x0, 20);
                }
            // Damping at 2 must cut the largest later swing to under half of the undamped one.
            Assert.True(swing[1] < swing[0] / 2, $"damped {swing[1]}, undamped {swing[0]}");
        }

        [Fact]
        public void SpringStiffness_StifferSpringSagsLess()
        {
            var sag = new double[2];
            for (int s = 0; s < 2; s++)
                using (var f = Grid2x2("radioVV"))
                {
                    if (s == 1)
                    {
                        Get<TrackBar>(f, "trkFeder").Value = 100;
                        Click(f, "trkFeder_Scroll");
                    }
                    Get<RadioButton>(f, "radioGravi").Checked = true;
                    double y0 = P(f)[5].r[1];
                    Click(f, "btnStart_Click");
                    // Under gravity the largest downward excursion over 40 ticks stands for the
                    // sag; the stiffest spring must give less than half of the default one.
                    sag[s] = Ausschlag(f, 1, y0, 40);
                }
            Assert.True(sag[1] < sag[0] / 2, $"stiff {sag[1]}, default {sag[0]}");
        }

        [Fact]
        public void PickMass_TurnsRed_AndChangeAllSetsEveryMass()
        {
            using (var f = Grid2x2())
            {
                var p = P(f);
                Get<ComboBox>(f, "cmbMassenX").SelectedIndex = 1;
                // Combo index 1 is column 2, since column 0 is wall, so with the row still at 1
                // the red mass is index 2 + 4*1 = 6.
                Assert.Equal(Color.Red, Farbe(p[6]));
                Get<ComboBox>(f, "cmbMassenY").SelectedIndex = 1;
                Assert.Equal(Color.Red, Farbe(p[10]));
                // Choosing row 2 moves the highlight to 2 + 4*2 = 10 and returns mass 6 to black.
                Assert.Equal(Color.Black, Farbe(p[6]));

                Get<CheckBox>(f, "chkAlleMassen").Checked = true;
                Get<TrackBar>(f, "trkMasse").Value = 40;
                Click(f, "trkMasse_Scroll");
                // With "all masses" checked, one slider change sets the mass of every movable
                // point.
                Assert.All(p.Where(pm => !pm.wand), pm => Assert.Equal(40, pm.m));
            }
        }

        [Fact]
        public void MassSlider_ChangesTheChosenMassOnLargeGrid()
        {
            using (var f = new Form1())
            {
                Click(f, "btnExpert_Click");
                Get<TextBox>(f, "txtAnzahl_x").Text = "20";
                Get<TextBox>(f, "txtAnzahl_y").Text = "12";
                Click(f, "btnGenerieren_Click");
                Get<ComboBox>(f, "cmbMassenX").SelectedIndex = 0;

                Get<TrackBar>(f, "trkMasse").Value = 100;
                Click(f, "trkMasse_Scroll");

                var p = P(f);
                // A 20x12 grid is 22 cells wide with its walls, so column index 0 with row 1 picks
                // mass 1 + 1*22 = 23.
                int gewaehlt = 1 + 1 * 22;
                Assert.Equal(100, p[gewaehlt].m);
                // Every other movable mass keeps 15, the mass a generated grid starts with.
                Assert.All(p.Where((pm, i) => !pm.wand && i != gewaehlt), pm => Assert.Equal(15, pm.m));
            }
        }

        [Fact]
        public void Drag_PausesMovesAndRestores()
        {
            using (var f = Grid2x2())
            {
                var p = P(f);
                var tmr = Get<Timer>(f, "tmr_dt");
                Click(f, "btnStart_Click");
                // One paint is done first, as the window would be painted on screen before the
                // user can press on a mass.
                Call(f, "DrawBitmap");

                Mouse(f, "pic_MouseDown", p[5].r[0], p[5].r[1]);
                // Pressing on a mass pauses the run, the move places it exactly at the cursor, and
                // releasing resumes the run.
                Assert.False(tmr.Enabled);
                Mouse(f, "pic_MouseMove", 300, 200);
                Assert.Equal(new double[] { 300, 200 }, p[5].r);
                Mouse(f, "pic_MouseUp", 300, 200);
                Assert.True(tmr.Enabled);
            }
        }

        [Fact]
        public void Reset_ClearsGridAndControls()
        {
            using (var f = Grid2x2())
            {
                Click(f, "btnReset_Click");

                // Reset discards the whole grid array, not just its values, so only the grid
                // buttons are usable afterwards.
                Assert.Null(P(f));
                Assert.False(Get<Button>(f, "btnStart").Enabled);
                Assert.True(Get<Button>(f, "btn1x1").Enabled);
                Assert.True(Get<Button>(f, "btn2x2").Enabled);
                Assert.True(Get<Button>(f, "btnExpert").Enabled);
            }
        }

        [Fact]
        public void SaveAndLoad_RoundTripRestoresASteppableGrid()
        {
            using (var f = Grid2x2())
            {
                var p = P(f);
                p[5].v[0] = 3;
                p[6].r[1] += 7;
                p[9].m = 40;

                var serializer = new XmlSerializer(typeof(Pointmass[]));
                var stream = new MemoryStream();
                serializer.Serialize(stream, p);
                stream.Position = 0;
                // The reader forbids DTDs and resolves no external entities while the saved array
                // is read back.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                var geladen = (Pointmass[])serializer.Deserialize(XmlReader.Create(stream, settings));

                Assert.Equal(p.Length, geladen.Length);
                for (int i = 0; i < p.Length; i++)
                {
                    Assert.Equal(p[i].r, geladen[i].r);
                    Assert.Equal(p[i].v, geladen[i].v);
                    Assert.Equal(p[i].m, geladen[i].m);
                    Assert.Equal(p[i].wand, geladen[i].wand);
                    // After loading, every element of the 2x2 save holds 2 in both gx_ and gy_.
                    Assert.Equal(2, geladen[i].gx_);
                    Assert.Equal(2, geladen[i].gy_);
                }

                // The loaded array replaces the form's grid, so the following tick and paint run
                // on deserialized masses; the velocity of 3 given to mass 5 must move it right.
                Set(f, "p", geladen);
                double x = geladen[5].r[0];
                Click(f, "btnStart_Click");
                Ticks(f, 1);
                Call(f, "DrawBitmap");
                Assert.True(geladen[5].r[0] > x);
            }
        }

        [Fact]
        public void Recording_WritesFramesIntoTheChosenFolder()
        {
            string ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(ordner);
            try
            {
                using (var f = Grid2x2())
                {
                    Get<ToolStripMenuItem>(f, "strpAufnahme").Checked = true;
                    // Painted while the dialogs are open, before a folder is chosen.
                    Call(f, "DrawBitmap");
                    Set(f, "file", ordner);
                    Call(f, "DrawBitmap");
                }
                // Only the second paint writes, naming its frame after the grid size and a counter
                // that starts at 0.
                Assert.Equal(new[] { "2x2_0.png" }, Directory.GetFiles(ordner).Select(Path.GetFileName));
            }
            finally
            {
                // The temporary folder is deleted even when an assertion fails.
                Directory.Delete(ordner, true);
            }
        }

        [Fact]
        public void NaN_StopsTheRun()
        {
            using (var f = Grid2x2())
            {
                var p = P(f);
                Click(f, "btnStart_Click");
                // Mass 6 is moved onto mass 5, so the spring between them has zero length.
                p[6].r = (double[])p[5].r.Clone();

                // Calling the force routine with argument 5 on these two coincident masses must
                // set the error flag and stop the timer.
                Call(f, "Kräfte_berechnen", 5);

                Assert.True(Get<bool>(f, "error"));
                Assert.False(Get<Timer>(f, "tmr_dt").Enabled);
            }
        }

        [Fact]
        public void Close_ClosesTheWindow()
        {
            var f = new Form1();
            Click(f, "strpSchließen_Click");
            // The close handler disposes the form, so no using block is needed here.
            Assert.True(f.IsDisposed);
        }
    }
}
