/*
 * Models rebar section loss over time: diameter falls linearly with years, and capacity is the
 * squared ratio of remaining to initial diameter.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

public class RebarCorrosion
{
    public double InitialDiameter { get; set; }
    public double CorrosionRate { get; set; }

    public double GetRemainingDiameter(double yearsActive)
    {
        if (yearsActive <= 0) return InitialDiameter;
        double corrosionAmount = 0.02 * CorrosionRate * yearsActive;
        double d = InitialDiameter - corrosionAmount;
        // Clamps at zero, so a fully corroded bar reports zero diameter rather than a negative
        // one.
        return (d > 0) ? d : 0;
    }

    public double GetAreaCapacityRate(double yearsActive)
    {
        double currentD = GetRemainingDiameter(yearsActive);
        // Area scales with diameter squared, so a diameter of 20 shrinking to 18 gives 324/400 =
        // 0.81.
        return Math.Pow(currentD, 2) / Math.Pow(InitialDiameter, 2);
    }
}
