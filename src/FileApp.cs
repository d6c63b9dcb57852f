/// <summary>
/// FileApp.cs
/// 
/// 这个类的作用,是file的读写的基本操作
/// 
/// 功能
/// 
/// 一.读写 :  以string的方式, 就适合读取 XML或JSON的ASSET资源等等, 
/// 
/// 二.路径:   注意路径， , 有时会区分 '/'与'\'作为分隔符. 尤其是IO读写的时候.
/// </summary>

using System.IO;
using System;
using System.Text;
using UnityEngine;
public class FileApp
{
	/// <summary>
	/// Writes the file to disk.
	/// </summary>
	/// <param name="path">Path.</param>
	/// <param name="content">Content.</param>
	public static void WriteFileToDisk(string path, string content)
	{
			// Missing parent directories are created first.
			CheckDirectory( Path.GetDirectoryName( path ) );
			System.IO.File.WriteAllText( path, content ) ;
	}
	public static bool WriteFileToDisk(string path, byte[] content)
		{
				MemoryStream ms = null;
				FileStream fs = null;
				bool success = false;

			try
			{
					CheckDirectory( Path.GetDirectoryName( path ) );
					ms = new MemoryStream(content); 
					// Create truncates an existing file; ReadWrite sharing lets others open it
					// meanwhile.
					fs = new FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
								ms.WriteTo(fs); 
					success=true;
			}
			catch (Exception)
			{
				// Errors propagate, so this overload returns true or throws.
				throw;
			}
			finally
			{
				if (ms != null)
				{
					ms.Close( );
					ms.Dispose( );
					ms = null;
				}

				if (fs != null)
				{
					fs.Close( );
					fs.Dispose( );
					fs = null;
				} 
			}

				return success;
		}


	public static void AppendTextToFile(string path, string content)
	{
			CheckDirectory( Path.GetDirectoryName( path ) );
			File.AppendAllText( path, content ) ;
	}

	public static void CheckDirectory(string path)
	{
			if (string.IsNullOrEmpty( path )) return;
			DirectoryInfo dir = new DirectoryInfo( path );
			if(!dir.Exists)
			{ 
					dir.Create(); 
			}
	}

	//--------------------------------- read  -----------------------------------
	public static string ReadLocalFileString(string path)
	{
			string content = "";

			// A missing file yields an empty string instead of an exception.
			if(File.Exists(path))
			{
					content = File.ReadAllText(path);
			}

			return content;
	}


	public static string ReadLocalFile(string path)
	{
			var content = "";
			if(File.Exists(path))
			{
					using (var s = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
					// Decodes with the system default code page, unlike ReadAllText above.
					using (var read = new StreamReader(s, Encoding.Default))
					{
					string line;
					while ((line= read.ReadLine())!=null) 
					{ 
							// Line breaks are dropped: "a\nb" is read as "ab".
							content += line;														
					}
					read.Close();
					read.Dispose();
					}
			}
			return content;
	}
}
