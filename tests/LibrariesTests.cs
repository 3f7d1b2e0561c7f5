/*
 * Checks library pieces on their own: splicing a filter into SQL, an XML serialization round trip,
 * finding a database by name in Context, and code validation.
 */
using System;
using Generic.DataAccess.App;
using Generic.DataAccess.Business;
using Generic.DataAccess.Helpers;
using OBRODOR.Protection;
using Xunit;

namespace Tests
{
    public class LibrariesTests
    {
        [Fact]
        public void QueryFilterParserPutsTheFilterBeforeOrderBy()
        {
            // The filter follows the existing WHERE with AND, and ORDER BY moves to a new line;
            // the double space comes from the space that stood before ORDER BY.
            Assert.Equal("SELECT * FROM a WHERE x=1  AND y=2\nORDER BY z",
                QueryFilterParser.GetFilteredQuery("SELECT * FROM a WHERE x=1 ORDER BY z", "y=2"));
            // Only the last ORDER BY is the query's own.
            Assert.Equal("SELECT * FROM (SELECT TOP 5 * FROM b ORDER BY c) a WHERE x=1  AND y=2\nORDER BY z",
                QueryFilterParser.GetFilteredQuery("SELECT * FROM (SELECT TOP 5 * FROM b ORDER BY c) a WHERE x=1 ORDER BY z", "y=2"));
            // Without ORDER BY the query is trimmed and the filter, which brings its own WHERE,
            // follows after one space; an empty filter leaves the query unchanged.
            Assert.Equal("SELECT * FROM a WHERE y=2", QueryFilterParser.GetFilteredQuery("SELECT * FROM a ", "WHERE y=2"));
            Assert.Equal("SELECT * FROM a", QueryFilterParser.GetFilteredQuery("SELECT * FROM a", ""));
        }

        [Fact]
        public void SerializerRoundTripsAnObject()
        {
            var register = new Register { Product = "02", Id = "1234567890", SerialCode = "ABCD" };
            string xml = Serializer.SerializeObjectToString(register, typeof(Register));
            var back = (Register)Serializer.DeserializeStringToObject(xml, typeof(Register));
            // SerialCode is written under the element name Serial.
            Assert.Contains("<Serial>ABCD</Serial>", xml);
            Assert.Equal(register.Id, back.Id);
            Assert.Equal(register.SerialCode, back.SerialCode);
        }

        [Fact]
        public void ContextFindsADatabaseByNameAndThrowsOnAnUnknownOne()
        {
            var db = new AccessSqlDatabase { Name = "Faktury" };
            Context.Instance.AddDatabase(db);
            // The lookup ignores case: Faktury is found as FAKTURY.
            Assert.Same(db, Context.Instance["FAKTURY"]);
            // Assert.Throws passes only for exactly System.Exception, not for a subtype.
            Assert.Throws<Exception>(() => Context.Instance["Brak"]);
        }

        [Theory]
        [InlineData("ABCD-MXWC-EFG")]          // too short once the dashes are gone
        [InlineData("ABCD-AXWC-EFGH-MX")]      // the shift letter is not in the table
        [InlineData("ABCD-MAWC-EFGH-MX")]      // a letter that does not fit the identifier
        public void ValidatorRefusesCodesThatDoNotFit(string code)
        {
            // Product 02 with this identifier; each code fails for the reason noted beside it.
            Assert.False(new Validator("02", "1234567890").Validate(code));
        }
    }
}
