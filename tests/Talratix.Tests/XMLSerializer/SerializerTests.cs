/*
 * Round-trips a Shelf through a temporary file with Serializer<T>, using a name with an ampersand
 * and a title with a non-ASCII letter. It also checks that ToXml gives text starting with "<".
 */
using System.Collections.Generic;
using System.IO;
using Talratix.XMLSerializer;
using Xunit;

namespace Talratix.Tests.XMLSerializer
{
    public class SerializerTests
    {
        public class Shelf
        {
            public string Name { get; set; }
            public List<string> Titles { get; set; }
        }

        [Fact]
        public void ObjectSavedToAFileLoadsBackTheSame()
        {
            Shelf shelf = new Shelf { Name = "Fiction & Poetry", Titles = new List<string> { "Njáls saga", "Emma" } };
            // GetTempFileName creates the file, so the finally block deletes it whether or not an
            // assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                Serializer<Shelf>.Save(shelf, path);
                Shelf loaded = Serializer<Shelf>.Load(path);

                Assert.Equal(shelf.Name, loaded.Name);
                Assert.Equal(shelf.Titles, loaded.Titles);
                Assert.StartsWith("<", Serializer<Shelf>.ToXml(shelf));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
