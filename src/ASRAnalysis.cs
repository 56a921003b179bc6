/// <summary>
/// Maps the ASR rank to an acceleration factor: 1.0 for rank 0 or below, 1.2 for rank 1, 1.5 for
/// rank 2 or more; the crack width is only stored.
/// </summary>
public class ASRAnalysis
{
    public double MaxCrackWidth { get; set; }
    // Rank from EstimationLogic.JudgeASRRank: 0 なし, 1 劣化, 2 重度劣化.
    public int ASRRankIndex { get; set; }

    public double GetAccelerationFactor()
    {
        if (ASRRankIndex >= 2) return 1.5;
        if (ASRRankIndex == 1) return 1.2;
        return 1.0;
    }
}
