/*
 * Wraps BinaryFormatter to write objects to streams, files or byte buffers and read them back.
 * Serialize_binary and Deserialize_binary do the work, and the file and memory methods build a
 * stream and call them. A SerializationException is logged and reported as false, 0 or null, while
 * other exceptions, such as IO errors, reach the caller.
 */
using UnityEngine;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public class Serializer
{
	#region Method

	/// <summary>
	/// Serialize to binary format.
	/// </summary>
    public static bool Serialize_binary(object obj, Stream stream)
    {
        BinaryFormatter serializer = new BinaryFormatter();
		bool successed = false;
        try
        {
            serializer.Serialize(stream, obj);
			successed = true;
        }
        catch (SerializationException e)
        {
			successed = false;
            // The message goes in as argument 0 and the object as argument 1, matching the order
            // in the format string.
            Log.Error("error happened when serialize object {1} : {0}", e.Message, obj);
        }

		return successed;
    }
	
	/// <summary>
	/// Deserialize from binary.
	/// </summary>
    public static object Deserialize_binary(Stream stream)
    {
        BinaryFormatter deserializer = new BinaryFormatter();
        // There is no try here; the callers below catch SerializationException.
        return deserializer.Deserialize(stream);
    }
	
	/// <summary>
	/// Serialize to file.
	/// </summary>
    public static bool SerializeToFile(object obj, string path, bool replace)
    {
        // With replace false, an existing file is left alone and the call returns false.
        if (!replace && File.Exists(path))
        {
            return false;
        }
			
		bool successed = false;
        try
        {
			// Serializing into memory first means a failed serialization writes nothing, so an
			// existing file is kept.
			using (MemoryStream ms = new MemoryStream())
			{
				if (ms != null)
				{
		            successed = Serialize_binary(obj, ms);
		            if (successed)
		            	File.WriteAllBytes(path, ms.ToArray());
				}
    	    }
		}
        catch (SerializationException e)
        {
			successed = false;
            Log.Error("error happened when creating file {1} : {0}", e.Message, path);
        }
		
		return successed;
    }
	
	/// <summary>
	/// Deserialize from file.
	/// </summary>
    public static object DeserializeFromFile(string path)
    {
        try
        {
            // A missing file returns null without logging.
            if (File.Exists(path))
            {
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    return Deserialize_binary(fs);
                }
            }
        }
        catch (SerializationException e)
        {
            Log.Error("error happened when openning file {1} : {0}", e.Message, path);
        }
		
		return null;
    }
	
	/// <summary>
	/// Serialize to memory.
	/// </summary>
	/// <returns>
	/// The serialized size.
	/// </returns>
    public static long SerializeToMemory(object obj, byte[] buffer)
    {
        long ret = 0;
        try
        {
			// The stream wraps the caller's fixed buffer and cannot grow; an object larger than
			// the buffer fails with NotSupportedException, which is not caught here.
			using (MemoryStream ms = new MemoryStream(buffer, true))
			{
				if (ms != null)
				{
		            // Position after writing is the byte count, e.g. 200 for a 200-byte payload in
		            // a 4096-byte buffer.
		            if (Serialize_binary(obj, ms))
		            	ret = ms.Position;
				}
    	    }
		}
        catch (SerializationException e)
        {
            ret = 0;
            Log.Error("error happened when writing to memory : {0}", e.Message);
        }

        return ret;
    }
	
	/// <summary>
	/// Deserialize from memory.
	/// </summary>
    public static object DeserializeFromMemory(byte[] buffer, int length)
    {
        try
        {
            using (MemoryStream ms = new MemoryStream(buffer, 0, length, false))
            {
                return Deserialize_binary(ms);
            }
        }
        catch (SerializationException e)
        {
            Log.Error("error happened when reading memory : {0}", e.Message);
        }

        return null;
    }
	
	/// <summary>
	/// Deserialize from memory.
	/// </summary>
	public static object DeserializeFromMemory(byte[] buffer)
	{
		return DeserializeFromMemory(buffer, buffer.Length);
	}
	
	#endregion
}
