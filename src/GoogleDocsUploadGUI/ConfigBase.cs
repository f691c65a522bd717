/*
 * Persists settings objects as XML files and clones them by round-tripping through a serializer.
 * Subclasses call the generic Save and Load with their own type. Both methods record the file they
 * used in Path, which is itself kept out of the XML.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text;

namespace GoogleDocsUploadGUI
{
	[Serializable]
	public abstract class ConfigBase
	{
		/// <summary>
		/// Clones through DataContractSerializer using the object's runtime type. Null input, or a
		/// result not assignable to T, yields null.
		/// </summary>
		public static T DeepCopy<T>(object o) where T:class
		{
			if (o == null) return null;

			using (MemoryStream ms = new MemoryStream())
			{
				DataContractSerializer serializer = new DataContractSerializer(o.GetType());
				serializer.WriteObject(ms, o);
				ms.Position = 0;
				return serializer.ReadObject(ms) as T;
			}
		}

		protected bool Save<T>(string filename) where T : ConfigBase, new()
		{
			bool ret = false;
			using (Stream stream = new FileStream(filename, FileMode.Create, FileAccess.Write))
			using (StreamWriter sw = new StreamWriter(stream, Encoding.GetEncoding("shift_jis")))
			{
				// Any exception during serialization is swallowed. The method then returns false
				// and Path keeps its previous value.
				try
				{
					XmlSerializer serializer = new XmlSerializer(typeof(T));
					serializer.Serialize(sw, this);
					this.Path = filename;
					ret = true;
				}
				catch { }
				finally
				{
					sw.Close();
					stream.Close();
				}

				return ret;
			}
		}

		protected static T Load<T>(string filename) where T : ConfigBase, new()
		{
			T ret = new T();
			if (!File.Exists(filename))
			{
				ret.Path = filename;
				return ret;
			}

			using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
			{
				XmlTextReader reader = new XmlTextReader(fs);
				// With no resolver set, the reader does not fetch external DTDs or entities.
				reader.XmlResolver = null;
				try
				{
					XmlSerializer serializer = new XmlSerializer(typeof(T));
					// If the root element does not match T, ret stays the fresh default instance.
					// The same happens for a missing file or any exception below.
					if (serializer.CanDeserialize(reader))
					{
						ret = (T)serializer.Deserialize(reader);
					}

					ret.Path = filename;
					return ret;
				}
				catch
				{
					ret.Path = filename;
					return ret;
				}
				finally
				{
					reader.Close();
					fs.Close();
				}
			}
		}

		[XmlIgnore]
		public string Path = string.Empty;
	}
}
