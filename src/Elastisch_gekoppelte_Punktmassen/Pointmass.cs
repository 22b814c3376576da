/*
 * Holds the state of one lattice entry: position r and velocity v as two-element arrays, mass, the
 * four directional forces and their sum, drawn radius, brush and hit rectangle, and the grid size
 * so that a loaded array can restore it. The constructor places entry (i, j) of an (n+2)×(z+2)
 * grid in a gw×gh picture and marks the outer ring as fixed walls. It also derives the radius,
 * whose double serves as the spring rest length in Form1. All fields are public; Form1 updates
 * them in place and XmlSerializer writes them.
 */
using System.Drawing;

namespace Elastisch_gekoppelte_Punktmassen {
    public class Pointmass {
        #region params
        public int gx_;
        public int gy_;
        private double radius_X;
        private double radius_Y;
        // Massen
        public double m;

        // Radius
        public double radius;

        // Abstände
        public double dx;
        public double dy;

        //ratios x/y
        public double k_ratio_x;
        public double k_ratio_y;

        // Position und Geschwindigkeit der Masse
        public double[] r;
        public double[] v;

        /// <summary>
        /// Column and row in the grid, walls included, so movable masses have 1..n and 1..z,
        /// matching the combo box items.
        /// </summary>
        public int posx;
        public int posy;

        // Kräfte
        public double[,] Fdir;
        public double[] Fges;

        // Wände des Rechteckes
        public bool wand;

        //rechteck
        public Rectangle rect;

        //Bürste
        public SolidBrush brush;
        //speichern
        public struct Speichern {
        }
        #endregion

        //Konstruktor
        public Pointmass(int i, int j, int n, int z, int gw, int gh, double fm) {
            k_ratio_x = 1;
            k_ratio_y = 1;

            gy_ = z;
            gx_ = n;

            //Zeichenbereich clientRectangle berechnen
            radius_X = gw / 2 - gw / 50;
            radius_Y = gh / 2 - gh / 50;

            //x und y-Faktor
            double xfaktor = gw / (2.0 * (System.Convert.ToDouble(n) + 1));
            double yfaktor = gh / (2.0 * (System.Convert.ToDouble(z) + 1));

            // For n=z=2 in a 1021×668 picture: xfaktor ≈ 170.2 and yfaktor ≈ 111.3, so radius ≈
            // 93.8 and the ratios are about 1.81 and 1.19.
            if ((float) xfaktor != (float) yfaktor) {
                radius = (xfaktor + yfaktor) / 3;
                k_ratio_x = xfaktor / radius;
                k_ratio_y = yfaktor / radius;
            }
            else
                radius = (xfaktor + yfaktor) / 3;
            
            posx = i;
            posy = j;

            // Since dx·k_ratio_x and dy·k_ratio_y both equal 2·radius, the rest length stays fixed
            // when the drawn radius is changed later.
            dx = 2 * radius / k_ratio_x;
            dy = 2 * radius / k_ratio_y;

            //Initialisierung Punktmasse
            if (i == 0 || j == 0 || i == n + 1 || j == z + 1)
                wand = true;
            else
                wand = false;

            Fges = new double[2];

            //Array für Kräfte
            Fdir = new double[4, 2];

            //Anfangsposition der Punktmasse
            r = new double[2];
            // With gw = 1021, radius_X = 510 − 20 = 490; for n=2 the columns sit at 163.3 + 177·i.
            r[0] = radius_X / (n + 1) + ((gw - radius_X) / (n + 1)) * i;
            r[1] = radius_Y / (z + 1) + ((gh - radius_Y) / (z + 1)) * j;

            v = new double[2];
            v[0] = 0;
            v[1] = 0;

            //rect
            rect = new Rectangle();
            brush = new SolidBrush(Color.Black);
            m = fm;
        }
    }
}
