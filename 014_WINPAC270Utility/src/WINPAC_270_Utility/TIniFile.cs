/*
 * Holds every section and key in memory. The constructor parses the file once, reads and writes
 * touch only the dictionaries, and nothing reaches disk until Close rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WINPAC_270_Utility
{
	/// <summary>
	/// A managed INI file (the slot-name cache of ReadSlot): read when constructed, a missing file
	/// reads as empty, and written back by Close.
	/// </summary>
	public class TIniFile
	{
		private string fileName;
		/// <summary>
		/// Both levels ignore case, so "[Main]" and "[MAIN]" merge into one section.
		/// </summary>
		private Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		public TIniFile(string fileName)
		{
			this.fileName = fileName;
			if (!File.Exists(fileName))
				return;
			Dictionary<string, string> section = null;
			foreach (string line in File.ReadAllLines(fileName))
			{
				// Lines before any header, or without '=', are dropped. A key splits at the first
				// '=', so "a=b=c" gives key "a" and value "b=c", with no trimming. A repeated key
				// keeps its last value.
				if (line.StartsWith("[") && line.EndsWith("]"))
					section = Section(line.Substring(1, line.Length - 2));
				else if (section != null && line.IndexOf('=') >= 0)
					section[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
			}
		}

		private Dictionary<string, string> Section(string name)
		{
			if (!sections.ContainsKey(name))
				sections[name] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			return sections[name];
		}

		public string ReadString(string section, string key, string defaultValue)
		{
			string value;
			if (sections.ContainsKey(section) && sections[section].TryGetValue(key, out value))
				return value;
			return defaultValue;
		}

		public void WriteString(string section, string key, string value)
		{
			Section(section)[key] = value;
		}

		public void DeleteKey(string section, string key)
		{
			if (sections.ContainsKey(section))
				sections[section].Remove(key);
		}

		public void EraseSection(string section)
		{
			sections.Remove(section);
		}

		public void Close()
		{
			List<string> lines = new List<string>();
			// Dropped lines and comments are not rebuilt, so Close writes only headers and
			// key=value pairs.
			foreach (KeyValuePair<string, Dictionary<string, string>> section in sections)
			{
				lines.Add("[" + section.Key + "]");
				foreach (KeyValuePair<string, string> value in section.Value)
					lines.Add(value.Key + "=" + value.Value);
			}
			File.WriteAllLines(fileName, lines.ToArray());
		}
	}
}
