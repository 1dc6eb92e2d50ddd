/*
 * Registers a file as a client document, either from a dialog or from the given title, then stamps
 * the client's ClientDocs row as updated. AddImmediateDoc builds a folder from the client's UFN,
 * contract number, date and sub-folder under both the letters path and the backup letters path,
 * and optionally copies the file into the letters folder. It then loads and saves a DocInfo and
 * calls UpdateClientDocsRecord, which picks the SQL or Access table adapter based on
 * DatabaseConnectionInfo.SqlDb. Errors in either method are reported through DiagnosticsMediator
 * rather than thrown, so callers learn of failure only from a null result.
 */
using System;
using ValreRo;
using TeldaLin;
using ValbeRia;
using System.Windows.Forms;

namespace MelveTra {
	/// <summary>Defines the interface for adding/updating documents</summary>
	public class ClientDocsInterface {

		/// <summary>Adds the specified document</summary>
		public static DocInfo AddImmediateDoc(ISimpleDataInterface sdi,
			string fileName,
			string subFolder,
			bool moveDocument,
			string title = "",
			string comment = "",
			string category = "",
			int indexCount = 0,
			int fromCount = 0,
			bool showDialog =false,
			bool docNameEditable = true,
			bool cancelEnabled = true) {

			// Stays null, and is returned as null, under a read-only license, a cancelled dialog
			// or any caught exception.
			DocInfo doc = null;
			if (!DatabaseConnectionInfo.ReadOnlyLicense) {
				// A null or empty title forces the dialog even when showDialog is false, so a
				// document never gets an empty title.
				if (showDialog || title == null || title.Length < 1) {
					DocumentName docName = new DocumentName(title, comment, category, docNameEditable, cancelEnabled);

					// The counts are passed to the dialog only when both are positive, so a zero
					// in either leaves the dialog's own values untouched.
					if (indexCount > 0 && fromCount > 0) {
						docName.IndexCount = indexCount;
						docName.FromCount = fromCount;
					}
	
					// On OK the dialog's values replace the title, comment and category arguments.
					if (docName.ShowDialog() != DialogResult.OK) {
						return doc;
					} else {
						title = docName.DocName;
						comment = docName.Comment;
						category = docName.Category;
					}
				}

				try {
					string editedTitle = Extra.CheckFileName(title);
					string docFullPath = DatabaseConnectionInfo.LettersPathSaved +
						DocInfo.GlobalDocsPartialPath(sdi.UFN, sdi.ContractNo, sdi.UfnDate, subFolder);
					string backupFullPath = DatabaseConnectionInfo.BackupLettersPathSaved +
						DocInfo.GlobalDocsPartialPath(sdi.UFN, sdi.ContractNo, sdi.UfnDate, subFolder);

					// Each document gets its own folder named after its title, in both the live
					// and the backup trees.
					docFullPath += "\\" + editedTitle;

					if (!System.IO.Directory.Exists(docFullPath)) {
						System.IO.Directory.CreateDirectory(docFullPath);
					}

					backupFullPath += "\\" + editedTitle;

					if (!System.IO.Directory.Exists(backupFullPath)) {
						System.IO.Directory.CreateDirectory(backupFullPath);
					}

					string newFile = "";
					// When false, the document points at the caller's file where it is, and
					// nothing is copied.
					if (!moveDocument) {
						newFile = fileName;
					} else {
						// The extension keeps its dot, so "memo.docx" gives ".docx"; a name with
						// no dot makes Substring throw, and the catch then returns null.
						string ext = fileName.Substring(fileName.LastIndexOf('.'));
						string timeStamp = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
						newFile = docFullPath + "\\" + timeStamp + ext;
						// The case-insensitive comparison avoids copying a file onto itself;
						// File.Copy throws if the timestamped name already exists.
						if (fileName.ToUpper() != newFile.ToUpper()) {
							System.IO.File.Copy(fileName, newFile);
						}
					}

					doc = DocInfo.Load(sdi, newFile);

					doc.Title = title;
					doc.Archived = false;
					doc.Comment = comment;
					doc.Category = category;
					doc.Printed = false;
					doc.Save(sdi, true);

					// Runs only after the save succeeds, so a failed add leaves the ClientDocs
					// timestamp unchanged.
					UpdateClientDocsRecord(sdi);

				} catch (Exception ex) {
					doc = null;
					DiagnosticsMediator.Show("Unable to add document: " + ex.Message);
				}

				if (doc != null) {
					// Listeners are told only about documents that were actually saved.
					ClientDocsMediator.Instance.DocumentAdded(doc);
				}
			}

			return doc;
		}

		/// <summary>Updates the ClientDocs table</summary>
		public static void UpdateClientDocsRecord(
			ValbeRia.ISimpleDataInterface sdi) {

			ClientDocsSet clientDocsSet = new ClientDocsSet();
 
			try {

				if (DatabaseConnectionInfo.SqlDb) {

					using (MelveTra.ClientDocsSetTableAdapters.SqlClientDocsTableAdapter
					  adapter = new MelveTra.ClientDocsSetTableAdapters.SqlClientDocsTableAdapter()) {
						adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
						adapter.ClearBeforeFill = true;
						// Fills the rows matching this UFN and the shortened contract number.
						adapter.Fill(clientDocsSet.SqlClientDocs, sdi.UFN,
							DatabaseConnectionInfo.ToShortContractNo(sdi.ContractNo));

						// The first matching row is treated as the client's record, and only its
						// last-update time and editor change.
						if (clientDocsSet.SqlClientDocs.Rows.Count > 0) {
							clientDocsSet.SqlClientDocs.Rows[0]["ClientDocsLastUpdate"] = BaseTime.Now;
							clientDocsSet.SqlClientDocs.Rows[0]["ClientDocsLastEditor"] =
								DiagnosticsMediator.MachineName;
						} else {
							// A new row sets both the creation and last-update columns to now and
							// to this machine.
							clientDocsSet.SqlClientDocs.Rows.Add(sdi.UFN,
								DatabaseConnectionInfo.ToShortContractNo(sdi.ContractNo),
								BaseTime.Now, 
								DiagnosticsMediator.MachineName,
								BaseTime.Now,
								DiagnosticsMediator.MachineName);
						}

						adapter.Update(clientDocsSet.SqlClientDocs);
					}
				} else {

					using (MelveTra.ClientDocsSetTableAdapters.AccessClientDocsTableAdapter
					  adapter = new MelveTra.ClientDocsSetTableAdapters.AccessClientDocsTableAdapter()) {
						adapter.Connection.ConnectionString = DatabaseConnectionInfo.ConnectionString;
						adapter.ClearBeforeFill = true;
						adapter.Fill(clientDocsSet.AccessClientDocs, sdi.UFN,
							DatabaseConnectionInfo.ToShortContractNo(sdi.ContractNo));

						if (clientDocsSet.AccessClientDocs.Rows.Count > 0) {
							clientDocsSet.AccessClientDocs.Rows[0]["ClientDocsLastUpdate"] = 
								BaseTime.Now;
							clientDocsSet.AccessClientDocs.Rows[0]["ClientDocsLastEditor"] = 
								DiagnosticsMediator.MachineName;
						} else {
							clientDocsSet.AccessClientDocs.Rows.Add(sdi.UFN,
								DatabaseConnectionInfo.ToShortContractNo(sdi.ContractNo),
								BaseTime.Now,
								DiagnosticsMediator.MachineName,
								BaseTime.Now,
								DiagnosticsMediator.MachineName);
						}

						adapter.Update(clientDocsSet.AccessClientDocs);
					}
				}

				// Consumers are notified only after the adapter update succeeds.
				ClientDocsMediator.Instance.UpdateConsumers();


			} catch (Exception ex) {
				DiagnosticsMediator.Show("Unable to update Client Docs record: " + ex.Message);
			}
		}
	}
}
