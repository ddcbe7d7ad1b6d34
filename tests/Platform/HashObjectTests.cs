/*
 * Pins the behaviour of HashObject and JavaScriptSerializer: keys are matched ignoring case,
 * GetValue converts values, and JSON deserializes into hash objects and ArrayLists and serializes
 * back.
 */
using System.Collections;
using Galbenia.Web.Script;
using Xunit;

namespace Enterprise.Tests
{
    public class HashObjectTests
    {
        private enum Kind { None, Sale }

        [Fact]
        public void KeysIgnoreCase()
        {
            IHashObject hash = new HashObject();
            hash["StypeID"] = "0001";
            hash["stypeid"] = "0002";
            // Both writes hit one key, so the later value wins and the count stays one. Clone
            // keeps the case-insensitive lookup.
            Assert.Single(hash);
            Assert.Equal("0002", hash["STYPEID"]);
            Assert.Null(hash["missing"]);
            Assert.Equal("0002", hash.Clone()["stypeId"]);
        }

        [Fact]
        public void GetValueConverts()
        {
            IHashObject hash = new HashObject { ["n"] = "12", ["d"] = 2.5m, ["b"] = "1", ["e"] = "Sale", ["empty"] = "", ["bad"] = "x" };
            Assert.Equal(12, hash.GetValue<int>("n"));
            Assert.Equal(2.5, hash.GetValue<double>("d"));
            Assert.True(hash.GetValue<bool>("b"));
            Assert.Equal(Kind.Sale, hash.GetValue<Kind>("e"));
            // An empty, unparsable or missing value gives the supplied default, not an exception.
            // A nullable type reads a missing key as null.
            Assert.Equal(7, hash.GetValue("empty", 7));
            Assert.Equal(7, hash.GetValue("bad", 7));
            Assert.Equal(7, hash.GetValue("missing", 7));
            Assert.Null(hash.GetValue<int?>("missing"));
        }

        [Fact]
        public void JsonRoundTripGivesHashObjectsAndLists()
        {
            JavaScriptSerializer jser = JavaScriptSerializer.CreateInstance();
            // JSON objects become IHashObject with case-insensitive keys, arrays become ArrayList,
            // 1.50 becomes decimal, and a null member remains a key.
            var hash = (IHashObject)jser.DeserializeObject("{\"Bill\":{\"Qty\":2,\"Price\":1.50},\"rows\":[{\"id\":1},{\"id\":2}],\"note\":null}");
            var bill = (IHashObject)hash["bill"];
            Assert.Equal(2, bill["qty"]);
            Assert.Equal(1.50m, bill["price"]);
            Assert.Equal(2, ((ArrayList)hash["ROWS"]).Count);
            IHashObjectList rows = jser.ConvertToType(hash["rows"], typeof(IHashObjectList)) as IHashObjectList;
            Assert.Equal(2, rows[1].GetValue<int>("ID"));

            var back = (IHashObject)jser.DeserializeObject(jser.Serialize(hash));
            Assert.Equal(1.50m, ((IHashObject)back["Bill"])["Price"]);
            Assert.True(back.ContainsKey("note"));
        }
    }
}
