/*
 * Checks the protobuf model classes that come with Row. Each generated holder whose name ends in
 * Reflection must build its Descriptor. A small Rows message with a note, a value and an audit
 * event must come back equal from JSON and from binary.
 */
using System.Linq;
using System.Reflection;
using Google.Protobuf;
using ONE.Models.CSharp;
using Xunit;

namespace LorlaNor.Tests
{
    public class ModelsTests
    {
        [Fact]
        public void EveryReflectionDescriptorBuilds()
        {
            // Static classes compile to abstract sealed types, so this picks the static holders;
            // reading Descriptor builds the file descriptor.
            var holders = typeof(Row).Assembly.GetTypes()
                .Where(t => t.IsAbstract && t.IsSealed && t.Name.EndsWith("Reflection"))
                .Select(t => t.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static))
                .Where(p => p != null).ToList();
            Assert.NotEmpty(holders);
            foreach (var p in holders)
                Assert.NotNull(p.GetValue(null));
        }

        [Fact]
        public void RowsRoundTripThroughJsonAndBinary()
        {
            var cell = new Cell { ColumnNumber = 3 };
            cell.Notes.Add(new Note { Id = "n1", Text = "checked", UserId = "u1", TimeStamp = new JsonTicksDateTime { JsonDateTime = "2024-01-02T03:04:05Z" } });
            var data = new CellData { Value = 7.5, UnitId = 2 };
            data.AuditEvents.Add(new AuditEvent
            {
                Id = "a1", UserId = "u1", EnumAuditEvent = EnumAuditEvent.AuditEventCreate, EnumDataSource = EnumDataSource.DatasourceForm,
                Gis = new GIS { Point2D = new Point2D { X = 10.5f, Y = 59.9f } }
            });
            cell.CellDatas.Add(data);
            var row = new Row { RowNumber = 42 };
            row.Cells.Add(cell);
            var rows = new Rows();
            rows.Items.Add(42, row);

            // Generated messages compare by field values, so Equal checks every field survived,
            // including the map entry keyed 42.
            Assert.Equal(rows, JsonParser.Default.Parse<Rows>(JsonFormatter.Default.Format(rows)));
            Assert.Equal(rows, Rows.Parser.ParseFrom(rows.ToByteArray()));
        }
    }
}
