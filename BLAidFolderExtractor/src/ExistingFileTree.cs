using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BLAidFolderExtractor
{
  /// <summary>
  /// File and folder tree of an existing folder of files - used to check for difference between the extraction folder and the current installation.
  /// </summary>
  public class ExistingFileTree
  {
    #region Properties

    /// <summary>
    /// The name of the folder represented by this folder tree
    /// </summary>
    public string FolderName { get; set; }

    /// <summary>
    /// The list of subfolders for this folder
    /// </summary>
    public List<ExistingFileTree> SubFolders { get; set; }

    /// <summary>
    /// The list of files in this folder
    /// </summary>
    public List<string> Files { get; set; }

    #endregion

    #region ctor

    /// <summary>
    /// Create a new default object
    /// </summary>
    public ExistingFileTree()
    {
      FolderName = "";
      SubFolders = new List<ExistingFileTree>();
      Files = new List<string>();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Create a file tree using the supplied configuration
    /// </summary>
    public void Create(string subPath, string root, IEnumerable<string> extensions)
    {
      // Each node stores its path relative to root, for example "\\Sub\\Inner", not just the
      // folder name.
      FolderName = subPath;
      SubFolders = new List<ExistingFileTree>();
      Files = new List<string>();

      DirectoryInfo di = new DirectoryInfo(root + subPath);
      foreach (DirectoryInfo sub in di.GetDirectories())
      {
        // Any folder whose name contains "BACKUP", in any case, is left out along with everything
        // under it.
        if (!sub.Name.ToUpper().Contains("BACKUP"))
        {
          ExistingFileTree newEFT = new ExistingFileTree();
          newEFT.Create(subPath + "\\" + sub.Name, root, extensions);
          SubFolders.Add(newEFT);
        }
      }
      foreach (FileInfo fi in di.GetFiles())
      {
        // Extensions are matched case-insensitively against the end of the name, so ".dll" matches
        // "A.DLL"; the break keeps a file from being added twice when several extensions match.
        foreach (string ext in extensions)
        {
          if (fi.Name.ToUpper().EndsWith(ext.ToUpper()))
          {
            Files.Add(fi.Name);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Serialize this instance to an XML file
    /// </summary>
    /// <param name="path">the file to serialize to</param>
    public void Serialize(string path)
    {
      XmlSerializer serializer = new XmlSerializer(typeof(ExistingFileTree));
      using (TextWriter writer = new StreamWriter(path))
      {
        serializer.Serialize(writer, this);
      }
    }

    /// <summary>
    /// Deserialize from an XML file to this instance
    /// </summary>
    /// <param name="path">the file to deserialize from</param>
    /// <returns>the loaded folder structure</returns>
    public static ExistingFileTree Deserialize(string path)
    {
      ExistingFileTree result = new ExistingFileTree();
      // Restore it from a file
      XmlSerializer serializer = new XmlSerializer(typeof(ExistingFileTree));
      using (TextReader reader = new StreamReader(path))
      {
        result = (ExistingFileTree)serializer.Deserialize(reader);
      }
      return result;
    }

    /// <summary>
    /// Fill a TreeView control with the file structure as it compares to the supplied old structure
    /// </summary>
    /// <param name="root">the root TreeView to fill</param>
    /// <param name="oldTree">the old tree for comparison - check files where they have matches</param>
    public void FillTree(TreeNodeCollection root, ExistingFileTree oldTree)
    {
      foreach (string file in Files)
      {
        // The file name is both the node key and its text, so the indexer below finds the node
        // just added.
        root.Add(file, file);
        foreach (string oldFile in oldTree.Files)
        {
          if (oldFile.ToUpper() == file.ToUpper())
          {
            // A file is checked only when the old tree has the same name in the matching folder,
            // ignoring case.
            root[file].Checked = true;
            break;
          }
        }
      }

      foreach (ExistingFileTree folder in SubFolders)
      {
        // Folder nodes show the full relative path held in FolderName.
        TreeNode curNode = new TreeNode(folder.FolderName);
        root.Add(curNode);
        // With no matching old folder an empty tree is passed on, so nothing beneath it is
        // checked.
        ExistingFileTree oldFolder = new ExistingFileTree();
        foreach (ExistingFileTree oldSub in oldTree.SubFolders)
        {
          // Folders are matched by relative path, so both trees must have been created from the
          // same sub path.
          if (oldSub.FolderName.ToUpper() == folder.FolderName.ToUpper())
          {
            oldFolder = oldSub;
            break;
          }
        }
        folder.FillTree(curNode.Nodes, oldFolder);
      }
    }

    #endregion
  }

}
