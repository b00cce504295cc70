/*
 * Installs WSDL files into a destination tree laid out by values read from each file, and can roll
 * that tree back. Execute drives both paths. In import mode it drops old _bak folders and renames
 * each current destination subfolder to a _bak copy. It then finds .wsdl files under the source
 * recursively, reads WSDL_ID, FUNC_TYPE and FUNC_VER from each, validates them and copies the file
 * into destination/id/type/version. Rollback mode replaces each folder with its _bak twin. The
 * helpers report 0 for success and -1 for failure, and Execute turns either that or an exception
 * into false.
 */
namespace DRADEVIO.OpenAPISDK.WSDLImportLibrary
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Collections;
	using System.Text.RegularExpressions;

	public class SDKWSDLImport
	{
		private const string DOCUMENTATION = "documentation";
		private const string WSDL_ID = "WSDL_ID";
		private const string FUNC_TYPE = "FUNC_TYPE";
		private const string FUNC_VER = "FUNC_VER";
		private const string backup = "_bak";

		/// <param name="mode">0:Import,1:Rollback</param>
		/// <returns>true:success, false:failure</returns>
		public bool Execute(string sourceDirectory, string destinationDirectory, byte mode)
		{
			bool bRtn = true;
			bool bErr = false;
			int iRtn = 0;
			try {
				// Any mode other than 0 or 1 fails before touching the disk. The source is checked
				// only in import mode, since rollback reads nothing from it. The destination is
				// created if missing.
				if ((mode != 0) && (mode != 1))
					return bErr;
				if (mode == 0)
				{
					iRtn = DirCheck(sourceDirectory,false);	//source dir
					if (iRtn != 0)
						return bErr;
				}
				iRtn = DirCheck(destinationDirectory,true);	//dest dir
				if (iRtn != 0)
					return bErr;

				if (mode == 1)
				{
					//rollback
					ArrayList arlist = new ArrayList();
					int ctr = 0;
					int ctrlength = 0;
					foreach(string dirname in Directory.GetDirectories(destinationDirectory,"*" + backup))
					{
						arlist.Add(dirname);
						ctr++;
					}
					// ctrlength is the last index, so with no matches it is -1 and the loop below
					// does nothing.
					ctrlength = ctr - 1;
					ctr = 0;

					string toDir = string.Empty;
					for(;ctr<=ctrlength;ctr++)
					{
						// Strips the suffix, so dest/A_bak becomes dest/A. An existing dest/A is
						// deleted first so that the move cannot collide with it.
						toDir = arlist[ctr].ToString().Substring(0,arlist[ctr].ToString().Length -backup.Length);
						iRtn = DirCheck(toDir,false);
						if (iRtn == 0)
						{
							iRtn = DirDelete(toDir);
							if (iRtn != 0)
								return bErr;
						}
						iRtn = DirRename((string)arlist[ctr],toDir);
						if (iRtn != 0)
							return bErr;
					}
					return bRtn;
				}

				//Delete all backup files(Import mode)
				{
					ArrayList arlist = new ArrayList();
					int ctr = 0;
					int ctrlength = 0;
					// Old backups are removed first so that the renames below do not collide with
					// a _bak folder left from an earlier import.
					foreach(string dirname in Directory.GetDirectories(destinationDirectory,"*" + backup))
					{
						arlist.Add(dirname);
						ctr++;
					}
					ctrlength = ctr - 1;
					ctr = 0;
					for(;ctr<=ctrlength;ctr++)
					{
						iRtn = DirDelete((string)arlist[ctr]);
						if (iRtn != 0)
							return bErr;
					}
				}

				//Create backup files from current files(Import mode)
				{
					ArrayList arlist = new ArrayList();
					int ctr = 0;
					int ctrlength = 0;
					foreach(string dirname in Directory.GetDirectories(destinationDirectory))
					{
						arlist.Add(dirname);
						ctr++;
					}
					ctrlength = ctr - 1;
					ctr = 0;
					for(;ctr<=ctrlength;ctr++)
					{
						// A source folder inside the destination is left in place. The test is an
						// exact string match, so it holds only when the source path is written the
						// same way GetDirectories returns it.
						if ((string)arlist[ctr] != sourceDirectory) {
							iRtn = DirRename((string)arlist[ctr],(string)arlist[ctr] + backup);
							if (iRtn != 0)
								return bErr;
						}
					}
				}

				//Copy files from source to destination(Import mode)
				{
					ArrayList arlist = new ArrayList();
					arlist = FileSearch(sourceDirectory,"*.wsdl");
					foreach(string sourcefilename in arlist)
					{
						string wsdl_id = string.Empty;
						string func_type = string.Empty;
						string func_ver = string.Empty;
						// A file missing any of the three elements leaves that value empty and
						// fails the check below. That ends the import with false after the backups
						// have already been made.
						iRtn = WSDLElement_Exists(sourcefilename,ref wsdl_id,ref func_type,ref func_ver);
						if (iRtn != 0)
							return bErr;
						iRtn = WSDLElement_Check(wsdl_id,func_type,func_ver);
						if (iRtn != 0)
							return bErr;
						string toFilePath = string.Empty;
						toFilePath = destinationDirectory+Path.DirectorySeparatorChar+
									  wsdl_id+Path.DirectorySeparatorChar+
									  func_type+Path.DirectorySeparatorChar+
									  func_ver+Path.DirectorySeparatorChar;
						string tofilename = GetFilename(sourcefilename.ToString());
						// Rejects identifier values such as '..' that would place the copy outside
						// the destination.
						if (!IsUnderDirectory(destinationDirectory, toFilePath + tofilename))
							return bErr;
						Directory.CreateDirectory(toFilePath);
						// Overwrites an existing file, which happens when two source files share a
						// name and the same identifiers.
						File.Copy(sourcefilename,toFilePath + tofilename,true);
					}
				}
				return bRtn;

			}catch{
				return bErr;
			}
		}

		private bool IsUnderDirectory(string baseDir, string path)
		{
			// The trailing separator stops a sibling like C:\dest2 from passing as being under
			// C:\dest. Case is ignored in the comparison.
			string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
						  + Path.DirectorySeparatorChar;
			string full = Path.GetFullPath(path);
			return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}

		private string GetFilename(string filepath)
		{
			int ctrChar = 0;
			string filename = string.Empty;

			// With no separator, LastIndexOf gives -1, so the start is 0 and the whole string is
			// returned.
			ctrChar = filepath.LastIndexOf(Path.DirectorySeparatorChar)+1;
			filename = filepath.Substring(ctrChar);
			return filename;
		}

		private ArrayList FileSearch(string stRootPath, string stPattern)
		{
			ArrayList files = new ArrayList();

			// Lists a folder's own files before those of its subfolders, searching depth first.
			foreach (string FileName in Directory.GetFiles(stRootPath, stPattern))
				files.Add(FileName);

			ArrayList subfolderFiles;

			foreach (string DirName in Directory.GetDirectories(stRootPath))
			{
				subfolderFiles = FileSearch(DirName, stPattern);
				if (subfolderFiles != null)
					files.AddRange(subfolderFiles);
			}

			return files;
		}

		private int DirRename(string fromDir, string todir)
		{
			try{
				Directory.Move(fromDir,todir);
				return 0;
			}catch(Exception ){
				return -1;
			}
		}

		private int DirDelete(string dir)
		{
			try{
				Directory.Delete(dir,true);	//recursive
				return 0;
			}catch(Exception ){
				return -1;
			}
		}

		private int DirCheck(string dir, bool create)
		{
			// Returns 0 when the folder exists and creates it first only if create is true.
			// Otherwise it returns -1.
			if(Directory.Exists(dir))
				return 0;

			if (create == true)
			{
				Directory.CreateDirectory(dir);
				if(Directory.Exists(dir))
					return 0;
				else
					return -1;
			}else{
				return -1;
			}
		}

		private int WSDLElement_Exists(string filename,ref string wsdl_id,
				ref string func_type, ref string func_ver)
		{
			XmlTextReader reader = new XmlTextReader(filename);
			// A null resolver stops the reader from fetching external DTDs or entities.
			reader.XmlResolver = null;

			while (reader.Read())
			{
				// The loop stops at the first documentation end tag. Any of the three elements met
				// before that tag count, wherever they sit. The method always returns 0, and empty
				// values are caught by WSDLElement_Check.
				if(reader.NodeType == XmlNodeType.Element){// Element Node
					if (!reader.LocalName.Equals(DOCUMENTATION))
					{
						if(reader.LocalName.Equals(WSDL_ID)){
							//WSDL_ID
							wsdl_id = reader.ReadString();
						}else if(reader.LocalName.Equals(FUNC_TYPE)){
							//FUNC_TYPE
							func_type = reader.ReadString();
						}else if(reader.LocalName.Equals(FUNC_VER)){
							//FUNC_VER
							func_ver = reader.ReadString();
						}
					}
				}else if(reader.NodeType == XmlNodeType.EndElement){// EndElement Node
					if (reader.LocalName.Equals(DOCUMENTATION))
						break;
				}
			}
			reader.Close();

			return 0;
		}

		private int WSDLElement_Check(string wsdl_id,string func_type, string func_ver)
		{
			if((wsdl_id.Trim().Length == 0) || (func_type.Trim().Length == 0) ||
				(func_ver.Trim().Length == 0))
				return -1;

			// func_ver must consist of digits and dots, so '1.2' passes and '1a' fails. The
			// separator character is also inserted into the character class.
			Regex re = new Regex("^[0-9"+Path.DirectorySeparatorChar+".]+$");
			bool ret = re.IsMatch(func_ver);
			if(!ret)
				return -1;

			return 0;
		}
	}
}
