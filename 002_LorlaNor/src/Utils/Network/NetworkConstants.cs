/*
 * Builds relative spreadsheet row paths from their arguments as given; for example,
 * GetRowEndpoint("p1", "2", "0", "50") gives
 * "operations/spreadsheet/v1/p1/worksheet/2/rows?startRow=0&endRow=50".
 */
namespace LorlaNor.Utils.Network
{
    public class NetworkConstants
    {
        public static class EndPoints
        {
            /// <summary>
            /// Must hold an absolute URI before NetworkService's Client is first read; a later
            /// change doesn't reach a client that is already built.
            /// </summary>
            public static string BASE_URL;

            public static string GetRowEndpoint(string plantId, string worksheetType, string startRow, string endRow)
            {
                return "operations/spreadsheet/v1/" + plantId + "/worksheet/" + worksheetType + "/rows?startRow=" +
                       startRow + "&endRow=" + endRow;
            }

            public static string PostRowEndpoint(string plantId, string worksheetType)
            {
                return "operations/spreadsheet/v1/" + plantId + "/worksheet/" + worksheetType + "/rows";
            }
        }
    }
}
