/*
 * Deep-copies an object by binary-serializing it into a memory stream and deserializing it back
 * into a new object graph.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Talratix.Utilities
{
    public static class ObjectCopier
    {
        /// <summary>
        /// A deep copy of a [Serializable] object, made by binary serialization.
        /// </summary>
        public static T Clone<T>(T source)
        {
            // This check runs before the null check, so a null source of a non-serializable type
            // still throws.
            if (!typeof(T).IsSerializable)
                throw new ArgumentException("The type must be serializable.", "source");

            if (Object.ReferenceEquals(source, null))
                return default(T);

            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                // Rewinds so Deserialize reads what was just written.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
