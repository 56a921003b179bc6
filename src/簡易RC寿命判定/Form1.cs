/*
 * Estimates the service life of a reinforced concrete member from the form's inputs: cover, age,
 * water-cement ratio, coast distance, crack width, rebar size and the inspection checkboxes. These
 * become acceleration factors, and the EstimationLogic, ASRAnalysis, ChlorideAttack and
 * RebarCorrosion types then give the year corrosion starts under carbonation and under chloride
 * attack. The calculate handler writes a verdict into the result label, then draws a 0–100 year
 * section-retention chart from the same start year and rates. The export handler reparses the
 * controls, repeats the calculation, and writes a chaptered report into a new Excel workbook
 * through late-bound COM. Its last chapter copies the result label's current text.
 */
using RC寿命推定;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace 簡易RC寿命判定
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // InitializeComponent must run first because it creates lblResult; the label stays
            // hidden until the first calculation replaces its placeholder text.
            InitializeComponent();
            lblResult.Visible = false;
        }

        /// <summary>
        /// Wired to the blue water-cement ratio label in the designer; the 60% hint matches the
        /// fallback used when txtWC does not parse.
        /// </summary>
        private void label8_Click(object sender, EventArgs e)
        {
            MessageBox.Show("わからなければ60%を適用してください");
        }
        /// <summary>
        /// Runs the whole estimate on each click, reading the controls afresh. Any exception thrown
        /// by the estimation types is caught at the end and shown as a message instead of ending
        /// the app.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                // 計算結果ラベルを表示状態にする
                lblResult.Visible = true;

                // --- 1. 入力パラメータの取得 ---
                double wc = double.TryParse(txtWC.Text, out double wcW) ? wcW : 60.0;
                // Each text box falls back to a default when it is empty or not a number, so the
                // estimate always runs. For example, blank cover becomes 40 mm and blank age
                // becomes 0 years.
                double distance = double.TryParse(txtDistance.Text, out double distW) ? distW : 5.0;
                double crackWidth = double.TryParse(txtCrackWidth.Text, out double crackW) ? crackW : 0.0;
                double covering = double.TryParse(txtCovering.Text, out double coverW) ? coverW : 40.0;
                double elapsed = double.TryParse(txtElapsed.Text, out double elapsedW) ? elapsedW : 0.0;

                bool hasASR = chkMeshCrack.Checked;
                bool hasLeaking = chkLeaking.Checked;
                bool hasSpalling = chkSpalling.Checked;
                bool hasExposedRebar = chkExposedRebar.Checked;
                bool hasRustStain = chkRustStain.Checked;
                // Strips a leading "D" so either "19" or "D19" gives 19 mm; unparseable text falls
                // back to 16 mm.
                double rebarDiaRaw = double.TryParse(comboBox1.Text.Replace("D", "").Trim(), out double rebarW) ? rebarW : 16.0;

                // --- 2. 劣化加速係数の算出 ---
                // 基本中性化速度
                double b = EstimationLogic.EstimateCarbonationSpeed(wc);

                // ASRによる加速
                double asrF = 1.0;
                // The ASR factor stays 1.0 unless a positive crack width is entered or the
                // mesh-crack box is checked.
                if (crackWidth > 0 || hasASR)
                {
                    var asr = new ASRAnalysis { MaxCrackWidth = crackWidth, ASRRankIndex = EstimationLogic.JudgeASRRank(crackWidth, hasASR) };
                    asrF = asr.GetAccelerationFactor();
                }

                // 点検結果による補正
                double inspF = 1.0;
                // Later checks overwrite earlier ones, so the most severe symptom wins. Leaking
                // alone gives 1.5, leaking plus spalling gives 2.0, and any rust stain or exposed
                // rebar gives 5.0 regardless of the others.
                if (hasLeaking) inspF = 1.5;
                if (hasSpalling) inspF = 2.0;
                if (hasRustStain || hasExposedRebar) inspF = 5.0;

                // This one factor speeds up carbonation, chloride diffusion and the rebar
                // corrosion rate below. For example, asrF 1.2 with inspF 2.0 gives 2.4.
                double totalCorrosionF = asrF * inspF;

                // 腐食速度の算出 (kr: 腐食速度劣化係数)
                double krInspF = EstimationLogic.InspectionCorrection.GetCorrosionAcceleration(hasLeaking, hasExposedRebar, hasRustStain);

                // --- 3. 寿命推定 (中性化・塩害) ---
                // 浮き・はく離を考慮した有効かぶり厚
                double effCovering = EstimationLogic.InspectionCorrection.GetEffectiveCovering(covering, hasSpalling);

                // 中性化寿命
                double b_effective = b * totalCorrosionF;
                // Square-root-of-time carbonation: the front reaches depth x when x = b·√t, so t =
                // (x/b)². For example, 40 mm of cover with an effective b of 8 gives (40/8)² = 25
                // years.
                double t_carb = Math.Pow(effCovering / b_effective, 2);

                // 塩害寿命
                double c0 = EstimationLogic.EstimateSurfaceSalt(distance);
                double d = EstimationLogic.EstimateDiffusionCoefficient(wc);

                // The same total factor multiplies the diffusion coefficient, and effective cover
                // replaces design cover, so spalling shortens the chloride estimate too; 1.2 is
                // the chloride level treated as corrosion onset.
                var chloride = new ChlorideAttack
                {
                    SurfaceChloride = c0,
                    DiffusionCoefficient = d * totalCorrosionF,
                    CoveringDepth = effCovering,
                    ThresholdClim = 1.2
                };
                double t_salt = chloride.EstimateCorrosionStartYear();

                // 支配要因(Dominant Factor)の特定
                string dominantFactor = (t_carb < t_salt) ? "中性化" : "塩害";
                double t_corr_start = Math.Min(t_carb, t_salt);

                // すでに錆びている場合の寿命調整
                double t_safe = (hasRustStain || hasExposedRebar) ? Math.Min(t_corr_start, elapsed) : t_corr_start;
                // The two values are negatives of each other: remaining life when positive, years
                // spent corroding when negative. For example, a start of 30 years at age 40 gives
                // −10 years of life and 10 years of corrosion.
                double estimatedLife = t_safe - elapsed;
                double passedYears = elapsed - t_safe;

                // --- 4. 鉄筋耐力評価 (断面欠損) ---
                // 腐食開始前は腐食期間0年とする
                double corrosionYears = passedYears > 0 ? passedYears : 0;
                // 平均的な腐食速度0.5に総合加速倍率と腐食速度劣化係数を乗じる
                double totalRate = 0.5 * totalCorrosionF * krInspF;

                // Retention is computed over the corrosion period only; before the start year the
                // period is clamped to 0.
                var rebar = new RebarCorrosion { InitialDiameter = rebarDiaRaw, CorrosionRate = totalRate };
                double remainingRate = rebar.GetAreaCapacityRate(corrosionYears);

                // --- 5. 結果出力 ---
                var sb = new StringBuilder();
                sb.AppendLine("【RC健全度診断レポート】");
                sb.AppendLine($"■ 支配的劣化要因：{dominantFactor}");
                sb.AppendLine("--------------------------------------------");
                sb.AppendLine($"■ 基礎中性化速度：{b:F3} mm/√年");
                sb.AppendLine($"■ 総合劣化加速倍率：{totalCorrosionF:F2} 倍");
                sb.AppendLine("--------------------------------------------");
                // This line uses the carbonation year alone, not the combined minimum, and is
                // clamped so an overdue member shows 0.
                sb.AppendLine($"■ 中性化による余寿命：約 {Math.Max(0, t_carb - elapsed):F1} 年");
                sb.AppendLine($"■ 複合劣化の余寿命　：約 {Math.Max(0, estimatedLife):F1} 年");
                sb.AppendLine($"■ 鉄筋断面保持率　　：{remainingRate * 100:F1} %");
                sb.AppendLine("--------------------------------------------");

                // Three bands on remaining life: 0 or less is end of life, under 10 years is
                // preventive maintenance, and otherwise sound. For example, 5 years falls in the
                // middle band.
                if (estimatedLife <= 0)
                {
                    sb.AppendLine("【判定】寿命到達・進行期");
                    sb.AppendLine("直ちに詳細調査および補修検討が必要です。");
                }
                else if (estimatedLife < 10)
                {
                    sb.AppendLine("【判定】予防保全段階");
                    sb.AppendLine("10年以内に発錆の可能性が高いため、対策を推奨します。");
                }
                else
                {
                    sb.AppendLine("【判定】健全");
                    sb.AppendLine("当面は定期的な点検で経過を観察してください。");
                }

                lblResult.Text = sb.ToString();
                // Passes the same start year and factors, so the chart's current-point marker sits
                // at the retention rate printed in the report.
                UpdateDegradationChart(t_safe, totalCorrosionF, krInspF, elapsed, rebarDiaRaw);
            }
            catch (Exception ex) { MessageBox.Show("計算エラー: " + ex.Message); }
        }

        /// <summary>
        /// Rebuilds the chart on every call. The retention line runs from year 0 to 100, with a
        /// fixed 85% reference line and a single marker at the current age.
        /// </summary>
        private void UpdateDegradationChart(double startYear, double totalCorrosionFactor, double inspectionFactor, double elapsed, double rebarDia)
        {
            // Clearing first keeps repeated calculations from stacking duplicate series; chart
            // area 0 is the designer's ChartArea1.
            chart1.Series.Clear();
            // X軸とY軸の設定
            ChartArea area = chart1.ChartAreas[0];
            area.AxisX.Title = "経過年数（年）";
            area.AxisY.Title = "鉄筋断面保持率（%）";

            // 👉 X軸（横軸）の始点をピタッと固定する設定
            area.AxisX.Minimum = 0;           // 横軸の最小値を 0 にする
            area.AxisX.IsMarginVisible = false; // 初期位置での無駄な余白を消す

            // Y軸（縦軸）は 0 から 100% まで
            area.AxisY.Minimum = 0;
            area.AxisY.Maximum = 100;
            area.AxisY.Interval = 10;

            // 1. 断面保持率の折れ線グラフ
            Series seriesRebar = new Series
            {
                Name = "鉄筋断面保持率",
                Color = Color.Blue,
                ChartType = SeriesChartType.Line,
                BorderWidth = 3
            };

            // 2. 修復限界線（85%）
            Series seriesLimit = new Series
            {
                Name = "修復限界線(85%)",
                Color = Color.Red,
                ChartType = SeriesChartType.Line,
                BorderDashStyle = ChartDashStyle.Dash
            };

            // --- 腐食シミュレーションデータの生成 ---
            RebarCorrosion sim = new RebarCorrosion
            {
                InitialDiameter = rebarDia,
                // kr = 0.5(平均的な腐食速度)
                CorrosionRate = 0.5 * totalCorrosionFactor * inspectionFactor
            };

            // Inclusive bounds give 101 points, one per year. Years before startYear use a
            // corrosion period of 0, so the line stays flat until corrosion begins.
            for (int t = 0; t <= 100; t++)
            {
                // 腐食開始前（据え置き期間）は 0年として描画
                double corrosionYears = t - startYear;
                double resistance = sim.GetAreaCapacityRate(corrosionYears > 0 ? corrosionYears : 0);
                seriesRebar.Points.AddXY(t, resistance * 100);
                seriesLimit.Points.AddXY(t, 85);
            }

            chart1.Series.Add(seriesRebar);
            chart1.Series.Add(seriesLimit);

            // 👉 現在位置（星マーク）の単独プロット
            Series seriesPoint = new Series
            {
                Name = "現在",
                Color = Color.Orange,
                ChartType = SeriesChartType.Point,
                MarkerSize = 15,
                MarkerStyle = MarkerStyle.Star4
            };
            // Same clamped formula as the loop, so the marker lies on the retention line at x =
            // elapsed.
            double currentCorrosionYears = elapsed - startYear;
            double currentResistance = sim.GetAreaCapacityRate(currentCorrosionYears > 0 ? currentCorrosionYears : 0);
            seriesPoint.Points.AddXY(elapsed, currentResistance * 100);
            chart1.Series.Add(seriesPoint);
        }
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            ExportToExcelFullReport();
        }

        // 根拠記載・全章対応Excel出力ロジック
        private void ExportToExcelFullReport()
        {
            // Declared before the try so the finally can release whichever COM objects were
            // actually created.
            dynamic excel = null, wb = null, ws = null;

            try
            {
                // The application, workbook and sheet are created inside the try, so a failure
                // is shown by the catch, and the finally releases whatever was created.
                excel = Microsoft.VisualBasic.Interaction.CreateObject("Excel.Application");
                // Returning here still runs the finally, which skips the null references.
                if (excel == null) return;
                wb = excel.Workbooks.Add();
                ws = wb.Sheets[1];
                ws.Name = "寿命推定計算書";

                // --- A. 入力値の取得 ---
                double wcValue = double.TryParse(txtWC.Text, out double wc) ? wc : 60.0;
                double distValue = double.TryParse(txtDistance.Text, out double dist) ? dist : 5.0;
                double coveringValue = double.TryParse(txtCovering.Text, out double cov) ? cov : 40.0;
                double elapsedValue = double.TryParse(txtElapsed.Text, out double elap) ? elap : 0.0;
                double crackWidth = double.TryParse(txtCrackWidth.Text, out double crack) ? crack : 0.0;

                bool hasASR = chkMeshCrack.Checked;
                bool hasLeaking = chkLeaking.Checked;
                bool hasSpalling = chkSpalling.Checked;
                bool hasExposedRebar = chkExposedRebar.Checked;
                bool hasRustStain = chkRustStain.Checked;

                // --- B. 計算ロジック ---
                // 1. 中性化速度 b (岸谷式)
                double b = 7.2 * (wcValue / 100.0 - 0.25) / Math.Sqrt(0.3);
                double rawCarbonationResist = Math.Pow(coveringValue / b, 2);

                // 2. ASR加速
                var asr = new ASRAnalysis
                {
                    MaxCrackWidth = crackWidth,
                    ASRRankIndex = EstimationLogic.JudgeASRRank(crackWidth, hasASR)
                };
                // Unlike the calculate handler, the ASR factor here always comes from ASRAnalysis,
                // even with zero crack width and no mesh crack.
                double asrF = asr.GetAccelerationFactor();

                // 3. 点検結果補正
                double inspF = 1.0;
                if (hasLeaking) inspF = 1.5;
                // Math.Max keeps 2.0 over leaking's 1.5, the same result as the plain assignment
                // in the calculate handler.
                if (hasSpalling) inspF = Math.Max(inspF, 2.0);
                if (hasRustStain || hasExposedRebar) inspF = 5.0;
                double totalCorrosionF = asrF * inspF;

                // 4. 腐食速度劣化係数 (kr)
                double krInspF = EstimationLogic.InspectionCorrection.GetCorrosionAcceleration(hasLeaking, hasExposedRebar, hasRustStain);

                // 5. 有効かぶり (剥落で半減)
                double effCovering = hasSpalling ? coveringValue * 0.5 : coveringValue;

                // 6. 中性化・塩害の試算
                double finalCarbResist = Math.Pow(effCovering / (b * totalCorrosionF), 2);
                double c0 = EstimationLogic.EstimateSurfaceSalt(distValue);
                double d = EstimationLogic.EstimateDiffusionCoefficient(wcValue);

                var chloride = new ChlorideAttack
                {
                    SurfaceChloride = c0,
                    DiffusionCoefficient = d * totalCorrosionF,
                    CoveringDepth = effCovering,
                    ThresholdClim = 1.2
                };
                double saltResistAdjusted = chloride.EstimateCorrosionStartYear();

                // 7. 支配要因の決定 (中性化と塩害、かつ「すでに錆びている場合」)
                double finalResistance = Math.Min(finalCarbResist, saltResistAdjusted);
                // Same rust rule as the calculate handler: the corrosion start year is capped at
                // the current age.
                if (hasRustStain || hasExposedRebar)
                {
                    finalResistance = Math.Min(finalResistance, elapsedValue);
                }

                double remainingLife = finalResistance - elapsedValue;

                // --- 2. 第1章：入力パラメータ ---
                int row = 1;
                // Row numbers are threaded through every write: each helper returns the next free
                // row, and bare row++ lines leave a blank spacer row.
                ws.Cells[row, 1] = "コンクリート構造物 寿命推定計算書";
                ws.Range["A1"].Font.Bold = true; ws.Range["A1"].Font.Size = 16;
                row += 2;

                row = WriteExcelChapter(ws, row, "第1章：設計・現況基本パラメータ");
                ws.Cells[row++, 1] = $"・水セメント比 (W/C)　： {wcValue} %";
                ws.Cells[row++, 1] = $"・海岸距離　　　　　　： {distValue} km";
                ws.Cells[row++, 1] = $"・設計かぶり厚さ　　　： {coveringValue} mm";
                ws.Cells[row++, 1] = $"・既設経過年数　　　　： {elapsedValue} 年";
                row++;

                // --- 3. 第2章：寿命推定計算過程 ---
                row = WriteExcelChapter(ws, row, "第2章：寿命推定計算過程");

                // 第1節
                row = WriteExcelSection(ws, row, "第2章第1節：中性化による寿命推定計算");
                ws.Cells[row++, 1] = "1. 中性化速度係数 b の推定";
                ws.Cells[row++, 1] = "   [式] b = 7.2 * (W/C - 0.25) / √0.3";
                // Prints W/C as a fraction and √0.3 rounded to 0.5477, while b itself was computed
                // unrounded.
                ws.Cells[row++, 1] = $"   [計算] 7.2 * ({wcValue / 100.0} - 0.25) / 0.5477 = {b:F3} mm/√年";
                ws.Cells[row++, 1] = "   [引用] 岸谷孝一：コンクリートの中性化に関する研究";
                row++;
                ws.Cells[row++, 1] = "2. 中性化による理論上の寿命（加速なし）";
                ws.Cells[row++, 1] = $"   [式] t = (設計かぶり / b)^2";
                ws.Cells[row++, 1] = $"   [計算] ({coveringValue} / {b:F3})^2 = {rawCarbonationResist:F1} 年";
                row++;

                // 第2節
                row = WriteExcelSection(ws, row, "第2章第2節：塩害による寿命推定計算");
                ws.Cells[row++, 1] = "1. 表面塩化物濃度の推定";
                ws.Cells[row++, 1] = $"   [式] 海岸距離による減衰モデル";
                ws.Cells[row++, 1] = $"   [計算] 距離 {distValue}km より C0 = {c0:F2} kg/m3";
                ws.Cells[row++, 1] = "   [引用] 土木学会：塩害評価マニュアル";
                row++;
                ws.Cells[row++, 1] = "2. 拡散係数の推定";
                ws.Cells[row++, 1] = "   [式] D = 10^(3.5 * W/C - 2.8)";
                ws.Cells[row++, 1] = $"   [計算] D = {d:F3} cm2/年";
                ws.Cells[row++, 1] = "3. 塩害による理論上の寿命（加速なし）";
                // The start year goes as 1/D, so multiplying the accelerated year by totalCorrosionF
                // gives the "加速なし" line. Effective cover is still applied.
                ws.Cells[row++, 1] = $"   [結果] 鉄筋位置濃度が 1.2kg/m3 に達する時期：築 {saltResistAdjusted * totalCorrosionF:F1} 年";
                row++;

                // 第3節
                row = WriteExcelSection(ws, row, "第2章第3節：複合劣化および加速倍率の適用");
                ws.Cells[row++, 1] = $"・ASRによる加速倍率　： {asrF:F2} 倍";
                ws.Cells[row++, 1] = $"・点検結果による加速　： {inspF:F2} 倍";
                ws.Cells[row++, 1] = $"・総合加速倍率(α)　　 ： {totalCorrosionF:F2} 倍";
                ws.Cells[row++, 1] = $"・有効かぶり厚補正　　： {effCovering} mm (浮き等による欠損考慮)";
                row++;

                // 第4節
                row = WriteExcelSection(ws, row, "第2章第4節：最終余寿命の算定（支配要因の特定）");
                ws.Cells[row++, 1] = "加速倍率および有効かぶりを考慮した各寿命：";
                ws.Cells[row++, 1] = $"   ・補正後の中性化寿命： 築 {finalCarbResist:F1} 年";
                ws.Cells[row++, 1] = $"   ・補正後の塩害寿命　： 築 {saltResistAdjusted:F1} 年";

                string dom = (finalCarbResist < saltResistAdjusted) ? "中性化" : "塩害";
                ws.Cells[row++, 1] = $"[判定] 最も早期に進行する「{dom}」を支配的劣化要因として採用します。";

                if (hasRustStain || hasExposedRebar)
                {
                    // Only a note; the capping that produces it was already applied to
                    // finalResistance above.
                    ws.Cells[row++, 1] = $"[特記] 錆汁または鉄筋露出があるため、現時点を寿命到達と判定。";
                }

                ws.Cells[row++, 1] = $"[結果] 最終余寿命 = {Math.Max(0, remainingLife):F1} 年";
                row++;

                // --- 4. 第3章：耐力評価 ---
                row = WriteExcelChapter(ws, row, "第3章：耐力評価（鉄筋断面保持率）");
                // Matches the calculate handler's corrosion period: years since the start year, or
                // 0 before it.
                double corrosionYears = Math.Max(0, elapsedValue - finalResistance);

                // 腐食速度 (kr の平均値 0.5 に劣化係数を乗じる)
                double corrosionSpeed = 0.5 * totalCorrosionF * krInspF;

                // Same "D"-stripping parse and 16 mm fallback as the calculate handler.
                double rebarDia = double.TryParse(comboBox1.Text.Replace("D", "").Trim(), out double dia) ? dia : 16.0;
                var rebar = new RebarCorrosion { InitialDiameter = rebarDia, CorrosionRate = corrosionSpeed };
                double capacity = rebar.GetAreaCapacityRate(corrosionYears);

                ws.Cells[row++, 1] = "1. 腐食評価パラメータ";
                ws.Cells[row++, 1] = $"   ・腐食継続期間　： {corrosionYears:F1} 年";
                ws.Cells[row++, 1] = $"   ・推定腐食速度　： {corrosionSpeed:F3} mm/年";
                ws.Cells[row++, 1] = "2. 耐力評価結果";
                ws.Cells[row++, 1] = $"   ・鉄筋断面保持率： {capacity * 100:F1} %";
                row++;

                // --- 5. 第4章：総合判定 ---
                row = WriteExcelChapter(ws, row, "第4章：総合判定");
                // Copies whatever the result label currently shows from the last calculation, with
                // line breaks turned into spaces so it fits a single cell.
                ws.Range[$"A{row}"].Value2 = lblResult.Text.Replace("\n", " ");
                ws.Columns[1].AutoFit();

                // Making Excel visible hands the workbook to the user; the finally only drops this
                // process's COM references and does not close Excel.
                excel.Visible = true;
            }
            catch (Exception ex) { MessageBox.Show("Excel出力エラー: " + ex.Message); }
            finally { if (ws != null && Marshal.IsComObject(ws)) Marshal.ReleaseComObject(ws); if (wb != null && Marshal.IsComObject(wb)) Marshal.ReleaseComObject(wb); if (excel != null && Marshal.IsComObject(excel)) Marshal.ReleaseComObject(excel); }
        }

        /// <summary>
        /// Writes a chapter heading in column A with bold 14-point text and returns the next row
        /// for the caller to continue from.
        /// </summary>
        private int WriteExcelChapter(dynamic ws, int row, string text)
        {
            ws.Cells[row, 1] = text;
            ws.Range[$"A{row}"].Font.Bold = true;
            ws.Range[$"A{row}"].Font.Size = 14;
            return row + 1;
        }

        /// <summary>
        /// Writes an underlined section heading in column A and returns the next row, the same
        /// contract as WriteExcelChapter.
        /// </summary>
        private int WriteExcelSection(dynamic ws, int row, string text)
        {
            ws.Cells[row, 1] = text;
            ws.Range[$"A{row}"].Font.Underline = true;
            return row + 1;
        }
    }
}
