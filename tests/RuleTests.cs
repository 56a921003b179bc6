/*
 * Pins the numeric rules behind calculation and export by calling EstimationLogic, ASRAnalysis,
 * ChlorideAttack and RebarCorrosion directly, with no form involved. Most rows sit on band edges,
 * floors and clamps, so moving a boundary by even a small amount breaks a test.
 */
using RC寿命推定;
using Xunit;

// 計算実行とレポート出力が拠って立つ規則
public class RuleTests
{
    [Theory]
    [InlineData(25, 0.2)]
    [InlineData(55, 3.944)]
    public void CarbonationSpeed_HasFloorAtQuarterRatio(double wcPercent, double expected)
    {
        // The third argument compares to 3 decimal places; w/c 25 % lands on the 0.2 floor.
        Assert.Equal(expected, EstimationLogic.EstimateCarbonationSpeed(wcPercent), 3);
    }

    [Theory]
    [InlineData(0.1, 13.0)]
    [InlineData(0.5, 9.0)]
    [InlineData(1.0, 4.5)]
    [InlineData(2.0, 1.5)]
    [InlineData(2.01, 0.3)]
    public void SurfaceSalt_BandEdgesFallIntoSaltierBand(double distKm, double expected)
    {
        // This is exact equality: 0.5, 1.0 and 2.0 km each take the saltier band of their edge,
        // and 2.01 km drops to 0.3.
        Assert.Equal(expected, EstimationLogic.EstimateSurfaceSalt(distKm));
    }

    [Theory]
    [InlineData(0.09, true, 0)]
    [InlineData(0.1, true, 1)]
    [InlineData(0.5, true, 2)]
    [InlineData(0.8, false, 0)]
    public void ASRRank_NeedsWidthAndMeshPattern(double width, bool mesh, int expected)
    {
        // Width 0.09 stays at rank 0 even with mesh cracking, and 0.8 without mesh also gives 0.
        Assert.Equal(expected, EstimationLogic.JudgeASRRank(width, mesh));
    }

    [Theory]
    [InlineData(0, 1.0)]
    [InlineData(1, 1.2)]
    [InlineData(2, 1.5)]
    public void ASRAnalysis_FactorFollowsRank(int rank, double expected)
    {
        Assert.Equal(expected, new ASRAnalysis { ASRRankIndex = rank }.GetAccelerationFactor());
    }

    [Theory]
    [InlineData(false, false, false, 1.0)]
    [InlineData(true, true, true, 3.5)]
    public void InspectionFindings_AddUp(bool leaking, bool exposed, bool rust, double expected)
    {
        // No findings give 1.0, and all three together give 3.5.
        Assert.Equal(expected, EstimationLogic.InspectionCorrection.GetCorrosionAcceleration(leaking, exposed, rust));
    }

    [Fact]
    public void SpallingHalvesCover()
    {
        Assert.Equal(20, EstimationLogic.InspectionCorrection.GetEffectiveCovering(40, true));
        Assert.Equal(40, EstimationLogic.InspectionCorrection.GetEffectiveCovering(40, false));
    }

    [Fact]
    public void Chloride_ReachesThresholdByFicksLaw()
    {
        var chloride = new ChlorideAttack { SurfaceChloride = 9.0, DiffusionCoefficient = 0.1995, CoveringDepth = 40, ThresholdClim = 1.2 };
        // Traced: x = 40 / 10 = 4 cm, 1 − 1.2 / 9 ≈ 0.8667, ErfInv ≈ 1.0616, (4 / 2.1232)² ≈
        // 3.549, divided by 0.1995 ≈ 17.8.
        Assert.Equal(17.8, chloride.EstimateCorrosionStartYear(), 1);
    }

    [Fact]
    public void Chloride_NeverReachedWhenSurfaceIsAtOrBelowThreshold()
    {
        var chloride = new ChlorideAttack { SurfaceChloride = 1.2, DiffusionCoefficient = 0.1995, CoveringDepth = 40, ThresholdClim = 1.2 };
        // Equal values hit the <= guard, so ErfInv is never called.
        Assert.Equal(double.PositiveInfinity, chloride.EstimateCorrosionStartYear());
    }

    [Fact]
    public void Rebar_DiameterClampsAtZero()
    {
        var rebar = new RebarCorrosion { InitialDiameter = 16, CorrosionRate = 1 };
        // A diameter that corrosion would take below zero is held at 0, and the area rate follows
        // it to 0.
        Assert.Equal(0, rebar.GetRemainingDiameter(1000));
        Assert.Equal(0, rebar.GetAreaCapacityRate(1000));
    }
}
