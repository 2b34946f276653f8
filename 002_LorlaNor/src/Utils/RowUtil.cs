/*
 * Walks spreadsheet row data nested as Items, then Cells, then CellDatas, looking up each cell's
 * column in an optional worksheet definition through Helper.GetColumnByNumber. The other two
 * methods iterate a WSRowModel collection and a list of column numbers.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ONE.Models.CSharp;
using ONE.Operations.Spreadsheet;
using LorlaNor.UIModels.Dashboard;

namespace LorlaNor.Utils
{
    public static class RowUtil
    {

        public static void ExtractRowsContent(Rows rows, WorksheetDefinition worksheetDefinition = null)
        {
            // Any() is called directly on Items, on each item's Cells and on each cell's
            // CellDatas, so an empty collection is skipped but a null one throws
            // ArgumentNullException.
            var items = rows.Items;
            if (items.Any())
            {
                foreach (var item in items)
                {
                    var cells = item.Value.Cells;
                    if (cells.Any())
                    {
                        foreach (var cell in cells)
                        {
							// The worksheet definition is passed through as given, including its
							// default of null.
							var column = Helper.GetColumnByNumber(worksheetDefinition, cell.ColumnNumber);
                            if (cell.CellDatas.Any())
                            {
                                foreach (var data in cell.CellDatas)
                                {
                                }
                            }
                        }
                    }
                }
            }
        }

        public static void ExtractRowViewModelsContent(ObservableCollection<WSRowModel> wsRowModels)
        {
            foreach (var model in wsRowModels)
            {

            }
        }

        public static void ExtractColumnsList(List<uint> columnList)
        {
            foreach (var model in columnList)
            {

            }
        }
    }
}
