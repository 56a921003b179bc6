using System;
using MathNet.Numerics;

public class ChlorideAttack
{
    // C0 (kg/m³)
    public double SurfaceChloride { get; set; }
    // D (cm²/年)
    public double DiffusionCoefficient { get; set; }
    // かぶり (mm)
    public double CoveringDepth { get; set; }
    // 発錆限界塩化物量 Clim (kg/m³)
    public double ThresholdClim { get; set; }

    public double EstimateCorrosionStartYear()
    {
        // The rebar can never hold more chloride than the surface, so the threshold is never reached.
        if (SurfaceChloride <= ThresholdClim) return double.PositiveInfinity;
        // Fick's second law C(x,t) = C0(1 − erf(x / 2√(Dt))) solved for t, with x in cm.
        double x = CoveringDepth / 10.0;
        double z = SpecialFunctions.ErfInv(1 - ThresholdClim / SurfaceChloride);
        return Math.Pow(x / (2 * z), 2) / DiffusionCoefficient;
    }
}
