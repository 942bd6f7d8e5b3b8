using System;
using System.IO;
using System.Xml.Serialization;
using TalviTec.PPSP.PrintService;
using Xunit;

namespace ClientTool.Tests.PPSP
{
    public class PropDictTests
    {
        // A key is added once; Set replaces, Get of a missing key and a second Add throw.
        [Fact]
        public void KeysAreUnique()
        {
            var d = new PropDict();
            d.Add("A", 1u);
            Assert.Throws<ArgumentException>(() => d.Add("A", 2u));
            d.Set("A", 3u);
            Assert.Equal(3u, d.Get<uint>("A"));
            Assert.Throws<ArgumentException>(() => d.Get<uint>("B"));
            Assert.True(d.Remove("A"));
            Assert.False(d.Remove("A"));
        }

        // Merge overwrites existing keys and appends new ones.
        [Fact]
        public void MergeOverwrites()
        {
            var d = new PropDict();
            d.Add("A", "old");
            var s = new PropDict();
            s.Add("A", "new");
            s.Add("B", 2);
            d.Merge(s);
            Assert.Equal("new", d.Get<string>("A"));
            Assert.Equal(2, d.Length);
        }

        // Nested dictionaries and arrays keep their values and types through Serialize/Deserialize.
        [Fact]
        public void SerializeRoundTrip()
        {
            var inner = new PropArray();
            inner.Add(7u);
            inner.Add("x");
            var d = new PropDict();
            d.Add("Arr", inner);
            d.Add("Flag", true);
            d.Add("Status", ServiceResult.FileNotFound);
            var back = PropDict.Deserialize(d.Serialize());
            Assert.True(back.Get<bool>("Flag"));
            Assert.Equal((int)ServiceResult.FileNotFound, back.Get<int>("Status"));
            Assert.Equal(7u, back.Get<PropArray>("Arr").Get<uint>(0));
            Assert.Equal("x", back.Get<PropArray>("Arr").Get<string>(1));
        }

        // Get checks the element type; Remove closes the gap; an empty array refuses Get and Set.
        [Fact]
        public void ArrayRules()
        {
            var a = new PropArray();
            Assert.Throws<ArgumentException>(() => a.Get<int>(0));
            Assert.Throws<ArgumentException>(() => a.Set(0, 1));
            a.Add(1);
            a.Add("two");
            a.Add(3);
            Assert.Throws<ArgumentException>(() => a.Get<string>(0));
            a.Remove(1);
            Assert.Equal(2, a.Length);
            Assert.Equal(3, a.Get<int>(1));
        }

        // A null value is written without a type and read back as null, and ToString shows it.
        [Fact]
        public void NullValueRoundTrip()
        {
            var arr = new PropArray();
            arr.Add<object>(null);
            var d = new PropDict();
            d.Add("Memo", (object)null);
            d.Add("Arr", arr);
            var back = PropDict.Deserialize(d.Serialize());
            Assert.Null(back.Get<string>("Memo"));
            Assert.Null(back.Get<PropArray>("Arr").item[0]);
            Assert.Contains("Memo=", d.ToString());
        }

        // A count larger than the pairs present is refused.
        [Fact]
        public void DeserializeRejectsBadCount()
        {
            var e = new PropDict().Serialize();
            e.Attribute("count").Value = "2";
            Assert.Throws<InvalidOperationException>(() => PropDict.Deserialize(e));
        }

        // The message types go through the XmlSerializer that the print service uses.
        [Fact]
        public void XmlSerializerRoundTrip()
        {
            var d = new PropDict();
            d.Add("Name", "queue1");
            var ser = new XmlSerializer(typeof(PropDict));
            var w = new StringWriter();
            ser.Serialize(w, d);
            var back = (PropDict)ser.Deserialize(new StringReader(w.ToString()));
            Assert.Equal("queue1", back.Get<string>("Name"));
        }
    }
}
