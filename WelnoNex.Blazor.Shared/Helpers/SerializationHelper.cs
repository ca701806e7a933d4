/*
 * Turns objects into UTF-8 strings and back with two pairs of methods. The DataContract pair uses
 * DataContractSerializer and the Xml pair uses XmlSerializer, so each deserializer expects text
 * written by its matching serializer. The Xml pair wraps any failure in an
 * InvalidOperationException and keeps the original exception as the inner exception.
 */
namespace WelnoNex.Blazor.Shared.Helpers;

using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

public static class SerializationHelper
{
  public static string SerializeDataContract<T>(T obj)
  {
    using (var memoryStream = new MemoryStream())
    {
      var serializer = new DataContractSerializer(typeof(T));
      serializer.WriteObject(memoryStream, obj);
      var utf8 = new UTF8Encoding();
      // The bytes the serializer wrote are decoded as UTF-8 and returned as the string.
      return utf8.GetString(memoryStream.ToArray());
    }
  }

  public static T DeserializeDataContract<T>(string serialized)
  {
    using (var memoryStream = new MemoryStream(new UTF8Encoding().GetBytes(serialized)))
    {
      var serializer = new DataContractSerializer(typeof(T));
      // The string is encoded back to UTF-8 bytes, so it must hold the serializer's XML for type
      // T.
      return (T)serializer.ReadObject(memoryStream);
    }
  }

  public static string SerializeXml<T>(T item)
  {
    try
    {
      var serializer = new XmlSerializer(typeof(T));

      var memoryStream = new MemoryStream();
      serializer.Serialize(memoryStream, item);
      var bytes = memoryStream.ToArray();
      memoryStream.Close();
      // The bytes are read out before the stream closes, then decoded as UTF-8 text.
      return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
    }
    catch (Exception ex)
    {
      throw new InvalidOperationException("Error during serialization", ex);
    }
  }

  public static T DeserializeXml<T>(string xml)
  {
    try
    {
      using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
      {
        // Whitespace nodes are passed to the serializer instead of being skipped.
        var settings = new XmlReaderSettings
        {
          IgnoreWhitespace = false
        };

        var xmlReader = XmlReader.Create(ms, settings);

        var serializer = new XmlSerializer(typeof(T));
        return (T)serializer.Deserialize(xmlReader);
      }
    }
    catch (Exception ex)
    {
      throw new InvalidOperationException("Error during deserialization", ex);
    }
  }
}
