/*
 * Stateless formulas turning water–cement ratio, distance in kilometres, crack findings and
 * inspection findings into carbonation speed, chloride diffusion, surface chloride, an ASR rank
 * and correction factors; no call depends on another.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using System.Windows.Forms.DataVisualization.Charting;

namespace RC寿命推定
{
    public static class EstimationLogic
    {
        // CO2拡散速度 (mm/年^0.5)
        public static double EstimateCarbonationSpeed(double wcPercent)
        {
            // Input is a percentage: 55 gives wc 0.55 and 7.2 × 0.30 / √0.3 ≈ 3.94; at 25 % or
            // less a fixed 0.2 is returned.
            double wc = wcPercent / 100.0;
            if (wc <= 0.25) return 0.2;
            return 7.2 * (wc - 0.25) / Math.Sqrt(0.3);
        }

        // 塩化物拡散係数 (cm²/年)
        public static double EstimateDiffusionCoefficient(double wcPercent)
        {
            double wc = wcPercent / 100.0;
            // For 50 %: 10^(1.75 − 2.8) = 10^−1.05 ≈ 0.089.
            return Math.Pow(10, (3.5 * wc - 2.8));
        }

        // 表面塩分量 (kg/m³)
        public static double EstimateSurfaceSalt(double distKm)
        {
            // Bounds are inclusive: 0.5 km gives 9.0.
            if (distKm <= 0.1) return 13.0;
            if (distKm <= 0.5) return 9.0;
            if (distKm <= 1.0) return 4.5;
            if (distKm <= 2.0) return 1.5;
            return 0.3;
        }

        // ASR劣化度判定 (0:なし, 1:劣化, 2:重度劣化)
        public static int JudgeASRRank(double crackWidth, bool isMeshCrack)
        {
            if (crackWidth < 0.1) return 0; // 判定対象外
            if (isMeshCrack)
            {
                if (crackWidth >= 0.5) return 2; // 幅0.5mm以上の網目状
                return 1; // 幅0.1mm以上の網目状
            }
            return 0;
        }

        public static class InspectionCorrection
        {
            public static double GetCorrosionAcceleration(bool hasLeaking, bool hasExposedRebar, bool hasRustStain)
            {
                // Effects add up from 1.0, giving 1.0 to 3.5; leaking plus rust stain yields 2.5.
                double factor = 1.0;
                if (hasLeaking) factor += 0.5;
                if (hasRustStain) factor += 1.0;
                if (hasExposedRebar) factor += 1.0;
                return factor;
            }

            public static double GetEffectiveCovering(double actualCovering, bool hasSpalling)
            {
                // Spalling halves the cover: 40 becomes 20.
                return hasSpalling ? actualCovering * 0.5 : actualCovering;
            }
        }
    }
}
