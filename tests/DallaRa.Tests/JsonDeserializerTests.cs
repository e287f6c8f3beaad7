using System;
using System.IO;
using DallaRa.CommonControls.HelperClasses;
using Xunit;

namespace DallaRa.Tests
{
    public class JsonDeserializerTests
    {
        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void ReadsFromAFileAListFileTextAndAFileUrl()
        {
            string file = Path.GetTempFileName();
            string listFile = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, JsonDeserializer<Item>.Serialize(new Item { Name = "a", Count = 2 }));
                File.WriteAllText(listFile, "[{\"Name\":\"b\"},{\"Name\":\"c\"}]");

                Assert.Equal(2, JsonDeserializer<Item>.DeserializeJsonFromPath(file).Count);
                Assert.Equal("c", JsonDeserializer<Item>.DeserializeJsonFromPathList(listFile)[1].Name);
                Assert.Equal("a", JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(file).AbsoluteUri).Name);
                Assert.Equal(3, JsonDeserializer<Item>.DeserializeJson("{\"Count\":3}").Count);
            }
            finally
            {
                File.Delete(file);
                File.Delete(listFile);
            }
        }

        [Fact]
        public void BadTextGivesDefaultAndAFailedSerializationNull()
        {
            Assert.Null(JsonDeserializer<Item>.DeserializeJson("{not json"));
            Assert.Null(JsonDeserializer<Item>.Serialize(new SelfReferencing()));
        }

        public class SelfReferencing
        {
            public SelfReferencing Self => this;
        }
    }
}
