/*
 * Stand-in for the ExcelLibrary package's ExcelLibrary.SpreadSheet namespace, which no registry serves here.
 * Only the members that Audits/DatabaseManager calls: Workbook.Load(path), Worksheets[i], Cells[row, col]
 * and Cells.LastColIndex. The reading is handed on to ExcelDataReader (.xls and .xlsx).
 */
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace ExcelLibrary.SpreadSheet
{
    public class Workbook
    {
        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

        public static Workbook Load(string file)
        {
            Workbook libro = new Workbook();
            using (FileStream stream = File.OpenRead(file))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    Worksheet hoja = new Worksheet();
                    int fila = 0;
                    while (reader.Read())
                    {
                        for (int col = 0; col < reader.FieldCount; col++)
                        {
                            object valor = reader.GetValue(col);
                            if (valor != null)
                            {
                                hoja.Cells.Set(fila, col, valor);
                            }
                        }
                        fila++;
                    }
                    libro.Worksheets.Add(hoja);
                } while (reader.NextResult());
            }
            return libro;
        }
    }

    public class Worksheet
    {
        public CellCollection Cells { get; } = new CellCollection();
    }

    public class CellCollection
    {
        private readonly Dictionary<(int, int), Cell> celdas = new Dictionary<(int, int), Cell>();

        /// <summary>Index of the last column holding a value, or -1 for an empty sheet.</summary>
        public int LastColIndex { get; private set; } = -1;

        /// <summary>The cell at (row, col); an empty cell is null.</summary>
        public Cell this[int row, int col]
        {
            get { return celdas.TryGetValue((row, col), out Cell celda) ? celda : null; }
        }

        internal void Set(int row, int col, object value)
        {
            celdas[(row, col)] = new Cell(value);
            LastColIndex = Math.Max(LastColIndex, col);
        }
    }

    public class Cell
    {
        public object Value { get; }

        public Cell(object value)
        {
            Value = value;
        }

        public override string ToString()
        {
            return Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
