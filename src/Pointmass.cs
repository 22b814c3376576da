/*
 * Models one point mass on a grid laid over a rectangular area, with position, velocity and force
 * vectors. The grid constructor derives the spacing from the area size and grid counts, places the
 * mass at its lattice position and marks outer-ring points as wand. XML serialization keeps r,
 * Fges and v but skips Fdir and brush.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

public class Pointmass
{
    public double m;
    public int gx_;
    public int gy_;
    public bool wand;
    public double dx;
    public double dy;
    public double k_ratio_x;
    public double k_ratio_y;
    public int posx, posy;
    public Rectangle rect;
    public double radius;

    [XmlArray] public double[] r = new double[2];
    [XmlArray] public double[] Fges = new double[2];
    [XmlArray] public double[] v = new double[2];
    [XmlIgnore] public double[,] Fdir = new double[4, 2];
    [XmlIgnore] public Brush brush;

    /// <summary>
    /// XmlSerializer needs this parameterless constructor.
    /// </summary>
    public Pointmass()
    {
        brush = new SolidBrush(Color.Black);
    }

    public Pointmass(int loc_a, int loc_b, int gx, int gy, int sizex, int sizey, double mass)
    {
        double sx = Convert.ToDouble(sizex);
        double sy = Convert.ToDouble(sizey);

        m = mass;
        // Example: gx=gy=5, m=9 gives 3+7+7+1 = 18.
        radius = 3 + 35.0 / gx + 35.0 / gy + m / 9;

        gx_ = gx;
        gy_ = gy;
        // Dividing by gx+1 puts index gx+1 on the far edge: sizex=600, gx=5 gives dx=100.
        dx = sx / Convert.ToDouble(gx + 1);
        dy = sy / Convert.ToDouble(gy + 1);

        posx = loc_a;
        posy = loc_b;

        r[0] = posx * dx;
        r[1] = posy * dy;

        k_ratio_y = dx / dy;
        k_ratio_x = dy / dx;

        brush = new SolidBrush(Color.Black);

        // Indices 0 and gx+1 (or gy+1) are the outer ring.
        if (posx == 0 || posy == 0 || posx == gx + 1 || posy == gy + 1)
        {
            wand = true;
        }
        else
        {
            wand = false;
        }
    }
}
