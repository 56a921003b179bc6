// Excel (ProgID "Excel.Application" の COM サーバー) の代用品です。
// COM も Excel もない環境では、Interaction.CreateObject がこの ProgId のクラスを作ります。
// レポート出力が呼ぶメンバーだけを持ち、受け取ったセルを保持して、Visible = true で
// 各シートの名前と値のある行を行順に（同じ行のセルはタブ区切りで）標準出力に書き出します。
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ExcelStandIn
{
    [ProgId("Excel.Application")]
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible
        {
            set
            {
                if (!value) return;
                foreach (Workbook wb in Workbooks)
                    foreach (Worksheet ws in wb.Sheets) ws.Print();
            }
        }
    }

    public class Workbooks : List<Workbook>
    {
        public Workbook Add()
        {
            Workbook wb = new Workbook();
            Add(wb);
            return wb;
        }
    }

    public class Workbook
    {
        public Sheets Sheets { get; } = new Sheets { new Worksheet { Name = "Sheet1" } };
    }

    // Sheets[1] が先頭のシート (1 始まり)
    public class Sheets : List<Worksheet>
    {
        public new Worksheet this[int index] => base[index - 1];
    }

    public class Worksheet
    {
        // 行番号 → (列番号 → 値)
        private readonly SortedDictionary<int, SortedDictionary<int, object>> rows = new SortedDictionary<int, SortedDictionary<int, object>>();

        public string Name { get; set; }
        public Range Cells => new Range(this, 0, 0);
        public Range Range => new Range(this, 0, 0);
        public Range Columns => new Range(this, 0, 0);

        internal void Set(int row, int column, object value)
        {
            if (!rows.TryGetValue(row, out SortedDictionary<int, object> cells)) rows[row] = cells = new SortedDictionary<int, object>();
            cells[column] = value;
        }

        internal void Print()
        {
            Console.WriteLine(Name);
            foreach (SortedDictionary<int, object> cells in rows.Values) Console.WriteLine(string.Join("\t", cells.Values));
        }
    }

    // 1 つのセル（行 0 は列全体、行・列 0 はシート全体）
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row, column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        /// <summary>
        /// Bold, Size and Underline are stored but never printed, whereas real Excel applies them
        /// to the cell.
        /// </summary>
        public Font Font { get; } = new Font();

        public object Value2
        {
            // There is no getter, unlike real Excel, where Value2 can be read back.
            set { sheet.Set(row, column, value); }
        }

        // Cells[行, 列] = 値 （Mono の dynamic は取得側のない添字を見つけられない）
        public object this[int row, int column]
        {
            get { return new Range(sheet, row, column); }
            set { sheet.Set(row, column, value); }
        }

        // Range["A1"]
        public Range this[string address]
        {
            get
            {
                int i = 0, col = 0;
                while (char.IsLetter(address[i])) col = col * 26 + char.ToUpperInvariant(address[i++]) - 'A' + 1;
                // Only single-cell addresses such as "B3" parse; a range such as "A1:C1", which
                // real Excel accepts, makes int.Parse throw.
                return new Range(sheet, int.Parse(address.Substring(i)), col);
            }
        }

        // Columns[列]
        public Range this[int column] => new Range(sheet, 0, column);

        // 文字で書き出すので、合わせる列幅はない
        public void AutoFit() { }
    }

    public class Font
    {
        public object Bold { get; set; }
        public object Size { get; set; }
        public object Underline { get; set; }
    }
}
