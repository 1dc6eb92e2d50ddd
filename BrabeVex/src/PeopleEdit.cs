/*
 * A modal Windows Forms dialog for adding or editing one person record. The constructor chosen
 * decides whether the dialog starts as a new record or loads an existing one by id. On Load, the
 * record is read through an SQL or Access table adapter into initialItem, the nationality list is
 * built, and initialItem's values are copied into the editors. Every input control's ValueChanged
 * event sets the edited flag. The OK and Cancel buttons use that flag to decide whether to prompt.
 * OK checks the required fields, copies the editor values back into initialItem and asks it to
 * save the record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeldaLin;
using BLAidViewInterface;
using ValbeRia;
using ValreRo;
using TorviRen;
using TorviRen.PeopleEditSetTableAdapters;
using ZalraTro;

namespace BrabeVex
{
  /// <summary>
  /// Closes by setting DialogResult: OK only after a successful save, Cancel in every other closing
  /// path.
  /// </summary>
  public class PeopleEdit : System.Windows.Forms.Form
  {
    // Form function - add or edit
    protected PersonItem initialItem = new PersonItem();
    /// <summary>
    /// True from the parameterless constructor. The id constructor leaves it false, but LoadRecord
    /// sets it to true when no row is found, so a missing person is saved as a new record.
    /// </summary>
    protected bool newRecord;
    /// <summary>
    /// Set by item_ValueChanged and cleared at the end of PeopleEdit_Load. okButton_Click and
    /// cancelButton_Click read it to decide whether to prompt the user.
    /// </summary>
    protected bool edited;
    /// <summary>
    /// Held only to be passed on to UserDefinedTextForm when the notes button is clicked.
    /// </summary>
    protected IDataInterface di;

    /// <summary>
    /// Receives the row read by LoadRecord and is later handed to initialItem.AddUpdate when
    /// saving.
    /// </summary>
    protected PeopleEditSet peopleEditSet = new PeopleEditSet();

    /// <summary>
    /// Add mode: initialItem is initialised without an id, and newRecord is set so that LoadRecord
    /// skips the database read.
    /// </summary>
    public PeopleEdit( IDataInterface di )
    {
      this.di = di;
      initialItem.Initialize();

      newRecord = true;

      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// Edit mode: initialItem is initialised with the given id and newRecord keeps its default of
    /// false, so PeopleEdit_Load reads that person from the database.
    /// </summary>
    public PeopleEdit( System.Guid personId, IDataInterface di )
    {
      this.di = di;
      initialItem.Initialize( personId );

      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// <summary>
    /// Does nothing for new records. Otherwise it picks the SQL adapter when
    /// DatabaseConnectionInfo.SqlDb is true and the Access adapter when it is false; both branches
    /// take the same steps. ClearBeforeFill empties the table first, so Rows[0] can only be the row
    /// for this PersonId. Zero rows shows a message and switches to add mode, leaving initialItem
    /// at its initialised values.
    /// </summary>
    protected void LoadRecord()
    {
      if (!newRecord)
      {
        if (ValreRo.DatabaseConnectionInfo.SqlDb)
        {
          using (SQLPersonTableAdapter ta = new SQLPersonTableAdapter())
          {
            // The adapter is pointed at the configured connection string before Fill, because Fill
            // opens the connection.
            ta.ConnectionEx.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
            ta.ClearBeforeFill = true;
            ta.Fill( peopleEditSet.SQLPerson, initialItem.PersonId );
            if (peopleEditSet.SQLPerson.Rows.Count > 0)
            {
              initialItem.FillItem<PeopleEditSet>( peopleEditSet.SQLPerson.Rows[0] );
            }
            else
            {
              DiagnosticsMediator.Show( "Unable to find Person in database, a new record will be created" );
              newRecord = true;
            }

          }
        }
        else
        {
          using (AccessPersonTableAdapter ta = new AccessPersonTableAdapter())
          {
            ta.ConnectionEx.ConnectionString = ValreRo.DatabaseConnectionInfo.ConnectionString;
            ta.ClearBeforeFill = true;
            ta.Fill( peopleEditSet.AccessPerson, initialItem.PersonId );
            if (peopleEditSet.AccessPerson.Rows.Count > 0)
            {
              initialItem.FillItem<PeopleEditSet>( peopleEditSet.AccessPerson.Rows[0] );
            }
            else
            {
              DiagnosticsMediator.Show( "Unable to find Person in database, a new record will be created" );
              newRecord = true;
            }

            
          }
        }

        
      }
    }


    /// <summary>
    /// Fills nationalitySource at run time, unlike the ethnic origin, disability and gender
    /// sources, whose rows are fixed in InitializeComponent. Calling it twice would add every entry
    /// again, because rows are appended and never cleared.
    /// </summary>
    protected void Nationalities()
    {
      List<string> nationalities = new List<string>()
      {
        "British citizen",
        "Afghan",
        "Albanian",
        "Algerian",
        "Andorran",
        "Angolan",
        "Citizen of Antigua and Barbuda",
        "Argentine, Argentinian",
        "Armenian",
        "Australian",
        "Austrian",
        "Azerbaijani",
        "Bahraini",
        "Bangladeshi",
        "Barbadian",
        "Belarusian",
        "Belgian",
        "Citizen of Belize",
        "Beninese",
        "Bhutanese",
        "Bolivian",
        "Citizen of Bosnia and Herzegovina",
        "Citizen of Botswana",
        "Brazilian",
        "Citizen of Brunei",
        "Bulgarian",
        "Burkinabe, Burkinan",
        "Burmese",
        "Citizen of Burundi",
        "Cambodian",
        "Cameroonian",
        "Canadian",
        "Cape Verdean",
        "Citizen of the Central African Republic",
        "Chadian",
        "Chilean",
        "Chinese",
        "Colombian",
        "Comoran",
        "Citizen of the Republic of the Congo",
        "Citizen of The Democratic Republic of the Congo",
        "Costa Rican",
        "Croatian",
        "Cuban",
        "Cypriot",
        "Czech",
        "Dane",
        "Djiboutian",
        "Dominican",
        "Citizen of the Dominican Republic",
        "East Timorese",
        "Ecuadorean",
        "Egyptian",
        "Salvadorean",
        "Equatorial Guinean",
        "Eritrean",
        "Estonian",
        "Ethiopian",
        "Citizen of Fiji",
        "Finn",
        "French citizen, Frenchman, Frenchwoman",
        "Gabonese",
        "Georgian",
        "German",
        "Ghanaian",
        "Greek",
        "Grenadian",
        "Guatemalan",
        "Guinean",
        "Citizen of Guinea-Bissau",
        "Guyanese",
        "Haitian",
        "Honduran",
        "Hungarian",
        "Icelander",
        "Indian",
        "Indonesian",
        "Iranian",
        "Iraqi",
        "Citizen of Ireland, Irish citizen",
        "Israeli",
        "Italian",
        "Citizen of the Ivory Coast",
        "Jamaican",
        "Japanese",
        "Jordanian",
        "Kazakh",
        "Kenyan",
        "Citizen of Kiribati",
        "Kosovan",
        "Kuwaiti",
        "Kyrgyz",
        "Lao",
        "Latvian",
        "Lebanese",
        "Citizen of Lesotho",
        "Liberian",
        "Libyan",
        "Liechtenstein citizen",
        "Lithuanian",
        "Luxembourger",
        "Macedonian",
        "Citizen of Madagascar",
        "Malawian",
        "Citizen of Malaysia",
        "Maldivian",
        "Malian",
        "Maltese",
        "Marshall Islander",
        "Mauritanian",
        "Mauritian",
        "Mexican",
        "Micronesian",
        "Moldovan",
        "Monegasque",
        "Mongolian",
        "Montenegrin",
        "Moroccan",
        "Mozambican",
        "Namibian",
        "Nauruan",
        "Nepalese",
        "Dutch citizen, Dutchman, Dutchwoman",
        "New Zealander",
        "Nicaraguan",
        "Citizen of Niger",
        "Nigerian",
        "Citizen of the Democratic People's Republic of Korea, Citizen of the DPRK",
        "Norwegian",
        "Omani",
        "Pakistani",
        "Palauan",
        "Panamanian",
        "Papua New Guinean",
        "Paraguayan",
        "Peruvian",
        "Filipino, Filipina",
        "Pole",
        "Portuguese",
        "Qatari",
        "Romanian",
        "Russian",
        "Rwandan",
        "Samoan",
        "Citizen of San Marino",
        "Citizen of Sao Tome and Principe",
        "Saudi Arabian",
        "Senegalese",
        "Serbian",
        "Citizen of Seychelles",
        "Sierra Leonean",
        "Singaporean",
        "Slovak",
        "Slovene",
        "Solomon Islander",
        "Somali",
        "South African",
        "South Korean",
        "South Sudanese",
        "Spaniard, Spanish citizen",
        "Citizen of Sri Lanka",
        "Citizen of St Christopher (St Kitts) and Nevis",
        "St Lucian",
        "Vincentian",
        "Sudanese",
        "Surinamer",
        "Swazi",
        "Swede",
        "Swiss",
        "Syrian",
        "Tajik",
        "Tanzanian",
        "Thai",
        "Bahamian",
        "Gambian",
        "Togolese",
        "Tongan",
        "Trinidad and Tobago citizen",
        "Tunisian",
        "Turk",
        "Turkmen",
        "Tuvaluan",
        "Ugandan",
        "Ukrainian",
        "Citizen of the United Arab Emirates",
        "United States citizen",
        "Uruguayan",
        "Uzbek",
        "Citizen of Vanuatu",
        "Vatican citizen",
        "Venezuelan",
        "Vietnamese",
        "Yemeni",
        "Zambian",
        "Zimbabwean",
        " "
      };

      // Each string goes into both the hidden Value column and the displayed Status column.
      // Reading the combo's Text therefore gives the same string that was listed.
      foreach (string country in nationalities)
      {
        nationalitySource.Rows.Add( new object[] { country, country } );
      }
    }

    /// <summary>
    /// The order matters. LoadRecord must run before initialItem is read, and Nationalities must
    /// run before nationalityCombo.Text is set, so the list already has its rows.
    /// </summary>
    private void PeopleEdit_Load( object sender, EventArgs e )
    {
      LoadRecord();

      Nationalities();

      this.salutationCombo.Text = initialItem.Salutation;
      this.surnameEditor.Text = initialItem.Surname;
      this.firstNameEditor.Text = initialItem.FirstName;
      this.codeEditor.Text = initialItem.PersonCode;
      this.dobEditor.DateTime = initialItem.DateOfBirth;
      
      this.niEditor.Text = initialItem.NationalInsuranceNumber;

      // Ethnic origin, disability and gender are matched by their integer Value against the hidden
      // Value column. For example, an EthnicOrigin of 99 selects "Prefer Not To Say or Unknown".
      // Nationality, by contrast, is matched by its text.
      ethnicOriginCombo.Value = initialItem.EthnicOrigin;
      nationalityCombo.Text = initialItem.Nationality;
      disabilityStatusCombo.Value = initialItem.DisabilityStatus;
      genderCombo.Value = initialItem.Gender;

      this.passportEditor.Text = initialItem.PassportNumber;
      this.notesEditor.Text = initialItem.Notes;

      // Filling the editors above fires their ValueChanged events. Resetting the flag here stops
      // the form from counting its own loading as a user edit.
      edited = false;

    }

    /// <summary>
    /// Shared ValueChanged handler for every input control. It only raises the flag and never
    /// lowers it, so typing a change and then undoing it still counts as edited.
    /// </summary>
    private void item_ValueChanged( object sender, EventArgs e )
    {
      edited = true;
    }

    /// <summary>
    /// Opens UserDefinedTextForm on the Person\Notes folder under LettersPath, pre-filled with the
    /// current notes. The editor is overwritten only when that dialog returns OK; the change then
    /// fires ValueChanged and marks the form edited.
    /// </summary>
    private void notesEditor_EditorButtonClick( object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e )
    {
      UserDefinedTextForm form = new UserDefinedTextForm( ValreRo.DatabaseConnectionInfo.LettersPath + @"\Person\Notes", di );
      form.CommentText = this.notesEditor.Text;
      if (form.ShowDialog() == DialogResult.OK)
      {
        this.notesEditor.Text = form.CommentText;

      }
    }

    /// <summary>
    /// With no edits, confirming closes the form with Cancel rather than OK, so the caller sees
    /// that nothing was saved. Otherwise the checks run in a fixed order: surname, first name,
    /// salutation. The first empty field shows a message and the form stays open.
    /// </summary>
    private void okButton_Click( object sender, EventArgs e )
    {
      if (edited == false)
      {
        if (DiagnosticsMediator.Show( "There are no changes to save. Close the form anyway?", "Person", MessageBoxButtons.OKCancel ) == DialogResult.OK)
        {
          DialogResult = DialogResult.Cancel;
        }
      }
      else
      {
        if (this.surnameEditor.Text.Length == 0)
        {
          DiagnosticsMediator.Show( "Please enter a surname", "Person", MessageBoxButtons.OK );
        }
        else
          if (this.firstNameEditor.Text.Length == 0)
          {
            DiagnosticsMediator.Show( "Please select an first name", "Person", MessageBoxButtons.OK );
          }
          else
            if (this.salutationCombo.Text.Length == 0)
            {
              DiagnosticsMediator.Show( "Please select a salutation", "Person", MessageBoxButtons.OK );
            }
            else
            {
              // These values are copied into initialItem only after all three checks pass.
              initialItem.Salutation = this.salutationCombo.Text;
              initialItem.Surname = this.surnameEditor.Text;
              initialItem.FirstName = this.firstNameEditor.Text;
              initialItem.PersonCode = this.codeEditor.Text;
              initialItem.Notes = this.notesEditor.Text;
              initialItem.DateOfBirth = this.dobEditor.DateTime;
              initialItem.NationalInsuranceNumber = this.niEditor.Text;
              initialItem.PassportNumber = this.passportEditor.Text;

              // The three integer codes come from the combos' Value. If a Value is null,
              // Convert.ToInt32 returns 0, which the lists show as "Other", "Not Considered
              // Disabled" or "Male".
              initialItem.EthnicOrigin = Convert.ToInt32(ethnicOriginCombo.Value);
              initialItem.Nationality = this.nationalityCombo.Text;
              initialItem.PassportNumber = this.passportEditor.Text;
              initialItem.DisabilityStatus = Convert.ToInt32(disabilityStatusCombo.Value);
              initialItem.Gender = Convert.ToInt32(genderCombo.Value);

              // AddUpdate receives -1 in add mode and 0 in edit mode. If it returns false,
              // DialogResult is left unset, so the dialog stays open and the user can retry or
              // cancel.
              if (initialItem.AddUpdate( peopleEditSet, newRecord? -1 : 0, false ))
              {
                DialogResult = DialogResult.OK;
              }
            }
      }

      
    }

    /// <summary>
    /// The || short-circuits, so the "changes will be lost" prompt appears only when edited is
    /// true. An untouched form closes straight away.
    /// </summary>
    private void cancelButton_Click( object sender, EventArgs e )
    {
      if (edited == false ||
          DiagnosticsMediator.Show( "All changes will be lost. Are you sure?", "Person", MessageBoxButtons.YesNo ) == DialogResult.Yes)
      {
        DialogResult = DialogResult.Cancel;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Only managed disposal (disposing true) releases the components container, which owns the
      // four UltraDataSource instances created with it.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand36 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand37 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
      Infragistics.Win.Appearance appearance28_ = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43_ = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44_ = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
      Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
      Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
      Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
      Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
      this.mainPanel = new System.Windows.Forms.TableLayoutPanel();
      this.nationalityLabel = new Infragistics.Win.Misc.UltraLabel();
      this.nationalityCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.nationalitySource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.genderLabel = new Infragistics.Win.Misc.UltraLabel();
      this.EthnicOriginLabel = new Infragistics.Win.Misc.UltraLabel();
      this.disabilityStatusLabel = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.notesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.salutationLabel = new Infragistics.Win.Misc.UltraLabel();
      this.passportEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.firstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.surnameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.passportLabel = new Infragistics.Win.Misc.UltraLabel();
      this.objectiveLabel = new Infragistics.Win.Misc.UltraLabel();
      this.firstNameLabel = new Infragistics.Win.Misc.UltraLabel();
      this.codeLabel = new Infragistics.Win.Misc.UltraLabel();
      this.dobLabel = new Infragistics.Win.Misc.UltraLabel();
      this.surnameLabel = new Infragistics.Win.Misc.UltraLabel();
      this.codeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.dobEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.salutationCombo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.niEditor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ethnicOriginCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.ethnicOriginSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.disabilityStatusCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.diabilityStatusSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.genderCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.genderSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
      this.okButton = new Infragistics.Win.Misc.UltraButton();
      this.cancelButton = new Infragistics.Win.Misc.UltraButton();
      this.mainPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nationalityCombo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nationalitySource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.notesEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.passportEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.firstNameEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.surnameEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.codeEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dobEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.salutationCombo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ethnicOriginCombo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ethnicOriginSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.disabilityStatusCombo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.diabilityStatusSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.genderCombo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.genderSource)).BeginInit();
      this.buttonPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // mainPanel
      // 
      this.mainPanel.ColumnCount = 2;
      this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
      this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.mainPanel.Controls.Add(this.nationalityLabel, 0, 8);
      this.mainPanel.Controls.Add(this.nationalityCombo, 1, 8);
      this.mainPanel.Controls.Add(this.genderLabel, 0, 9);
      this.mainPanel.Controls.Add(this.EthnicOriginLabel, 0, 7);
      this.mainPanel.Controls.Add(this.disabilityStatusLabel, 0, 10);
      this.mainPanel.Controls.Add(this.ultraLabel1, 0, 11);
      this.mainPanel.Controls.Add(this.notesEditor, 1, 11);
      this.mainPanel.Controls.Add(this.salutationLabel, 0, 0);
      this.mainPanel.Controls.Add(this.passportEditor, 1, 6);
      this.mainPanel.Controls.Add(this.firstNameEditor, 1, 2);
      this.mainPanel.Controls.Add(this.surnameEditor, 1, 1);
      this.mainPanel.Controls.Add(this.passportLabel, 0, 6);
      this.mainPanel.Controls.Add(this.objectiveLabel, 0, 5);
      this.mainPanel.Controls.Add(this.firstNameLabel, 0, 2);
      this.mainPanel.Controls.Add(this.codeLabel, 0, 3);
      this.mainPanel.Controls.Add(this.dobLabel, 0, 4);
      this.mainPanel.Controls.Add(this.surnameLabel, 0, 1);
      this.mainPanel.Controls.Add(this.codeEditor, 1, 3);
      this.mainPanel.Controls.Add(this.dobEditor, 1, 4);
      this.mainPanel.Controls.Add(this.salutationCombo, 1, 0);
      this.mainPanel.Controls.Add(this.niEditor, 1, 5);
      this.mainPanel.Controls.Add(this.ethnicOriginCombo, 1, 7);
      this.mainPanel.Controls.Add(this.disabilityStatusCombo, 1, 10);
      this.mainPanel.Controls.Add(this.genderCombo, 1, 9);
      this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mainPanel.Location = new System.Drawing.Point(0, 0);
      this.mainPanel.Name = "mainPanel";
      this.mainPanel.RowCount = 14;
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.691804F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.691799F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.691799F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.691799F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.691799F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.691799F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.693338F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.694331F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.692307F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.mainPanel.Size = new System.Drawing.Size(580, 448);
      this.mainPanel.TabIndex = 4;
      // 
      // nationalityLabel
      // 
      appearance21.TextVAlignAsString = "Middle";
      this.nationalityLabel.Appearance = appearance21;
      this.nationalityLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.nationalityLabel.Location = new System.Drawing.Point(3, 259);
      this.nationalityLabel.Name = "nationalityLabel";
      this.nationalityLabel.Size = new System.Drawing.Size(194, 26);
      this.nationalityLabel.TabIndex = 23;
      this.nationalityLabel.Text = "Nationality:";
      // 
      // nationalityCombo
      // 
      this.nationalityCombo.AutoSize = false;
      this.nationalityCombo.CheckedListSettings.CheckStateMember = "";
      this.nationalityCombo.DataSource = this.nationalitySource;
      appearance22.BackColor = System.Drawing.SystemColors.Window;
      appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.nationalityCombo.DisplayLayout.Appearance = appearance22;
      ultraGridColumn69.Header.VisiblePosition = 0;
      ultraGridColumn69.Hidden = true;
      ultraGridColumn69.Width = 200;
      ultraGridColumn70.Header.VisiblePosition = 1;
      ultraGridColumn70.Width = 300;
      ultraGridBand36.Columns.AddRange(new object[] {
            ultraGridColumn69,
            ultraGridColumn70});
      this.nationalityCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand36);
      this.nationalityCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.nationalityCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance23.BorderColor = System.Drawing.SystemColors.Window;
      this.nationalityCombo.DisplayLayout.GroupByBox.Appearance = appearance23;
      appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
      this.nationalityCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
      this.nationalityCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance25.BackColor2 = System.Drawing.SystemColors.Control;
      appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
      this.nationalityCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
      this.nationalityCombo.DisplayLayout.MaxColScrollRegions = 1;
      this.nationalityCombo.DisplayLayout.MaxRowScrollRegions = 1;
      appearance26.BackColor = System.Drawing.SystemColors.Window;
      appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
      this.nationalityCombo.DisplayLayout.Override.ActiveCellAppearance = appearance26;
      appearance27.BackColor = System.Drawing.SystemColors.Highlight;
      appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.nationalityCombo.DisplayLayout.Override.ActiveRowAppearance = appearance27;
      this.nationalityCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.nationalityCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance28.BackColor = System.Drawing.SystemColors.Window;
      this.nationalityCombo.DisplayLayout.Override.CardAreaAppearance = appearance28;
      appearance29.BorderColor = System.Drawing.Color.Silver;
      appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.nationalityCombo.DisplayLayout.Override.CellAppearance = appearance29;
      this.nationalityCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
      this.nationalityCombo.DisplayLayout.Override.CellPadding = 0;
      appearance30.BackColor = System.Drawing.SystemColors.Control;
      appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance30.BorderColor = System.Drawing.SystemColors.Window;
      this.nationalityCombo.DisplayLayout.Override.GroupByRowAppearance = appearance30;
      appearance31.TextHAlignAsString = "Left";
      this.nationalityCombo.DisplayLayout.Override.HeaderAppearance = appearance31;
      this.nationalityCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.nationalityCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance32.BackColor = System.Drawing.SystemColors.Window;
      appearance32.BorderColor = System.Drawing.Color.Silver;
      this.nationalityCombo.DisplayLayout.Override.RowAppearance = appearance32;
      this.nationalityCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
      this.nationalityCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
      this.nationalityCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.nationalityCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.nationalityCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.nationalityCombo.DisplayMember = "Status";
      this.nationalityCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
      this.nationalityCombo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.nationalityCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.nationalityCombo.Location = new System.Drawing.Point(203, 259);
      this.nationalityCombo.Name = "nationalityCombo";
      this.nationalityCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
      this.nationalityCombo.Size = new System.Drawing.Size(374, 26);
      this.nationalityCombo.TabIndex = 22;
      this.nationalityCombo.ValueMember = "Value";
      this.nationalityCombo.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // nationalitySource
      // 
      this.nationalitySource.Band.Columns.AddRange(new object[] {
            ultraDataColumn43,
            ultraDataColumn44});
      // 
      // genderLabel
      // 
      appearance34.TextVAlignAsString = "Middle";
      this.genderLabel.Appearance = appearance34;
      this.genderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.genderLabel.Location = new System.Drawing.Point(3, 291);
      this.genderLabel.Name = "genderLabel";
      this.genderLabel.Size = new System.Drawing.Size(194, 26);
      this.genderLabel.TabIndex = 16;
      this.genderLabel.Text = "Gender:";
      // 
      // EthnicOriginLabel
      // 
      appearance35.TextVAlignAsString = "Middle";
      this.EthnicOriginLabel.Appearance = appearance35;
      this.EthnicOriginLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EthnicOriginLabel.Location = new System.Drawing.Point(3, 227);
      this.EthnicOriginLabel.Name = "EthnicOriginLabel";
      this.EthnicOriginLabel.Size = new System.Drawing.Size(194, 26);
      this.EthnicOriginLabel.TabIndex = 14;
      this.EthnicOriginLabel.Text = "Ethnic Origin:";
      // 
      // disabilityStatusLabel
      // 
      appearance36.TextVAlignAsString = "Middle";
      this.disabilityStatusLabel.Appearance = appearance36;
      this.disabilityStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.disabilityStatusLabel.Location = new System.Drawing.Point(3, 323);
      this.disabilityStatusLabel.Name = "disabilityStatusLabel";
      this.disabilityStatusLabel.Size = new System.Drawing.Size(194, 26);
      this.disabilityStatusLabel.TabIndex = 18;
      this.disabilityStatusLabel.Text = "Disability Status:";
      // 
      // ultraLabel1
      // 
      appearance37.TextVAlignAsString = "Middle";
      this.ultraLabel1.Appearance = appearance37;
      this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel1.Location = new System.Drawing.Point(3, 355);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(194, 26);
      this.ultraLabel1.TabIndex = 20;
      this.ultraLabel1.Text = "Notes:";
      // 
      // notesEditor
      // 
      this.notesEditor.AutoSize = false;
      editorButton5.Key = "Add";
      editorButton5.Text = "...";
      this.notesEditor.ButtonsRight.Add(editorButton5);
      this.notesEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
      this.notesEditor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.notesEditor.Location = new System.Drawing.Point(203, 355);
      this.notesEditor.Multiline = true;
      this.notesEditor.Name = "notesEditor";
      this.mainPanel.SetRowSpan(this.notesEditor, 3);
      this.notesEditor.Scrollbars = System.Windows.Forms.ScrollBars.Both;
      this.notesEditor.Size = new System.Drawing.Size(374, 90);
      this.notesEditor.TabIndex = 21;
      this.notesEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.notesEditor_EditorButtonClick);
      this.notesEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // salutationLabel
      // 
      appearance39.TextVAlignAsString = "Middle";
      this.salutationLabel.Appearance = appearance39;
      this.salutationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.salutationLabel.Location = new System.Drawing.Point(3, 3);
      this.salutationLabel.Name = "salutationLabel";
      this.salutationLabel.Size = new System.Drawing.Size(194, 26);
      this.salutationLabel.TabIndex = 0;
      this.salutationLabel.Text = "Salutation:";
      // 
      // passportEditor
      // 
      this.passportEditor.AutoSize = false;
      this.passportEditor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.passportEditor.Location = new System.Drawing.Point(203, 195);
      this.passportEditor.MaxLength = 50;
      this.passportEditor.Name = "passportEditor";
      this.passportEditor.NullText = "Enter the person\'s passport number (or other ID number) if available";
      appearance40.ForeColor = System.Drawing.Color.Silver;
      this.passportEditor.NullTextAppearance = appearance40;
      this.passportEditor.Size = new System.Drawing.Size(374, 26);
      this.passportEditor.TabIndex = 13;
      this.passportEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // firstNameEditor
      // 
      this.firstNameEditor.AutoSize = false;
      this.firstNameEditor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.firstNameEditor.Location = new System.Drawing.Point(203, 67);
      this.firstNameEditor.MaxLength = 50;
      this.firstNameEditor.Name = "firstNameEditor";
      this.firstNameEditor.NullText = "Enter a fisrt name";
      appearance41.ForeColor = System.Drawing.Color.Silver;
      this.firstNameEditor.NullTextAppearance = appearance41;
      this.firstNameEditor.Size = new System.Drawing.Size(374, 26);
      this.firstNameEditor.TabIndex = 5;
      this.firstNameEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // surnameEditor
      // 
      this.surnameEditor.AutoSize = false;
      this.surnameEditor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.surnameEditor.Location = new System.Drawing.Point(203, 35);
      this.surnameEditor.MaxLength = 50;
      this.surnameEditor.Name = "surnameEditor";
      this.surnameEditor.NullText = "Enter a surname";
      appearance42.ForeColor = System.Drawing.Color.Silver;
      this.surnameEditor.NullTextAppearance = appearance42;
      this.surnameEditor.Size = new System.Drawing.Size(374, 26);
      this.surnameEditor.TabIndex = 3;
      this.surnameEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // passportLabel
      // 
      appearance43.TextVAlignAsString = "Middle";
      this.passportLabel.Appearance = appearance43;
      this.passportLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.passportLabel.Location = new System.Drawing.Point(3, 195);
      this.passportLabel.Name = "passportLabel";
      this.passportLabel.Size = new System.Drawing.Size(194, 26);
      this.passportLabel.TabIndex = 12;
      this.passportLabel.Text = "Passport Number:";
      // 
      // objectiveLabel
      // 
      appearance44.TextVAlignAsString = "Middle";
      this.objectiveLabel.Appearance = appearance44;
      this.objectiveLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.objectiveLabel.Location = new System.Drawing.Point(3, 163);
      this.objectiveLabel.Name = "objectiveLabel";
      this.objectiveLabel.Size = new System.Drawing.Size(194, 26);
      this.objectiveLabel.TabIndex = 10;
      this.objectiveLabel.Text = "NI Number:";
      // 
      // firstNameLabel
      // 
      appearance45.TextVAlignAsString = "Middle";
      this.firstNameLabel.Appearance = appearance45;
      this.firstNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.firstNameLabel.Location = new System.Drawing.Point(3, 67);
      this.firstNameLabel.Name = "firstNameLabel";
      this.firstNameLabel.Size = new System.Drawing.Size(194, 26);
      this.firstNameLabel.TabIndex = 4;
      this.firstNameLabel.Text = "First Name:";
      // 
      // codeLabel
      // 
      appearance46.TextVAlignAsString = "Middle";
      this.codeLabel.Appearance = appearance46;
      this.codeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.codeLabel.Location = new System.Drawing.Point(3, 99);
      this.codeLabel.Name = "codeLabel";
      this.codeLabel.Size = new System.Drawing.Size(194, 26);
      this.codeLabel.TabIndex = 6;
      this.codeLabel.Text = "Code:";
      // 
      // dobLabel
      // 
      appearance47.TextVAlignAsString = "Middle";
      this.dobLabel.Appearance = appearance47;
      this.dobLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dobLabel.Location = new System.Drawing.Point(3, 131);
      this.dobLabel.Name = "dobLabel";
      this.dobLabel.Size = new System.Drawing.Size(194, 26);
      this.dobLabel.TabIndex = 8;
      this.dobLabel.Text = "Date of Birth:";
      // 
      // surnameLabel
      // 
      appearance48.TextVAlignAsString = "Middle";
      this.surnameLabel.Appearance = appearance48;
      this.surnameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.surnameLabel.Location = new System.Drawing.Point(3, 35);
      this.surnameLabel.Name = "surnameLabel";
      this.surnameLabel.Size = new System.Drawing.Size(194, 26);
      this.surnameLabel.TabIndex = 2;
      this.surnameLabel.Text = "Surname:";
      // 
      // codeEditor
      // 
      this.codeEditor.AutoSize = false;
      this.codeEditor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.codeEditor.Location = new System.Drawing.Point(203, 99);
      this.codeEditor.MaxLength = 128;
      this.codeEditor.Name = "codeEditor";
      this.codeEditor.NullText = "The office (or other) code to describe this person";
      appearance49.ForeColor = System.Drawing.Color.Silver;
      this.codeEditor.NullTextAppearance = appearance49;
      this.codeEditor.Size = new System.Drawing.Size(374, 26);
      this.codeEditor.TabIndex = 7;
      this.codeEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // dobEditor
      // 
      this.dobEditor.AutoSize = false;
      this.dobEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
      this.dobEditor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dobEditor.Location = new System.Drawing.Point(203, 131);
      this.dobEditor.Name = "dobEditor";
      this.dobEditor.Size = new System.Drawing.Size(374, 26);
      this.dobEditor.TabIndex = 9;
      this.dobEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // salutationCombo
      // 
      this.salutationCombo.AutoSize = false;
      this.salutationCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
      this.salutationCombo.Dock = System.Windows.Forms.DockStyle.Fill;
      valueListItem14.DataValue = "ValueListItem0";
      valueListItem14.DisplayText = "Mr";
      valueListItem15.DataValue = "ValueListItem1";
      valueListItem15.DisplayText = "Mrs";
      valueListItem16.DataValue = "ValueListItem2";
      valueListItem16.DisplayText = "Miss";
      valueListItem17.DataValue = "ValueListItem3";
      valueListItem17.DisplayText = "Ms";
      this.salutationCombo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17});
      this.salutationCombo.Location = new System.Drawing.Point(203, 3);
      this.salutationCombo.MaxLength = 20;
      this.salutationCombo.Name = "salutationCombo";
      this.salutationCombo.NullText = "Select or enter a salutation";
      appearance50.ForeColor = System.Drawing.Color.Silver;
      this.salutationCombo.NullTextAppearance = appearance50;
      this.salutationCombo.Size = new System.Drawing.Size(374, 26);
      this.salutationCombo.TabIndex = 1;
      this.salutationCombo.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // niEditor
      // 
      this.niEditor.AutoSize = false;
      this.niEditor.CausesValidation = false;
      this.niEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
      this.niEditor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.niEditor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.ShowCaptionsNoKeyboardSupportForEscapes;
      this.niEditor.InputMask = ">AA######A";
      this.niEditor.Location = new System.Drawing.Point(203, 163);
      this.niEditor.Name = "niEditor";
      this.niEditor.Size = new System.Drawing.Size(374, 26);
      this.niEditor.TabIndex = 11;
      this.niEditor.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // ethnicOriginCombo
      // 
      this.ethnicOriginCombo.AutoSize = false;
      this.ethnicOriginCombo.CheckedListSettings.CheckStateMember = "";
      this.ethnicOriginCombo.DataSource = this.ethnicOriginSource;
      appearance61.BackColor = System.Drawing.SystemColors.Window;
      appearance61.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ethnicOriginCombo.DisplayLayout.Appearance = appearance61;
      ultraGridColumn71.Header.VisiblePosition = 0;
      ultraGridColumn71.Hidden = true;
      ultraGridColumn72.Header.VisiblePosition = 1;
      ultraGridColumn72.Width = 300;
      ultraGridBand37.Columns.AddRange(new object[] {
            ultraGridColumn71,
            ultraGridColumn72});
      this.ethnicOriginCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand37);
      this.ethnicOriginCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ethnicOriginCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance62.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance62.BorderColor = System.Drawing.SystemColors.Window;
      this.ethnicOriginCombo.DisplayLayout.GroupByBox.Appearance = appearance62;
      appearance63.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ethnicOriginCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance63;
      this.ethnicOriginCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance64.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance64.BackColor2 = System.Drawing.SystemColors.Control;
      appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance64.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ethnicOriginCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance64;
      this.ethnicOriginCombo.DisplayLayout.MaxColScrollRegions = 1;
      this.ethnicOriginCombo.DisplayLayout.MaxRowScrollRegions = 1;
      appearance65.BackColor = System.Drawing.SystemColors.Window;
      appearance65.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ethnicOriginCombo.DisplayLayout.Override.ActiveCellAppearance = appearance65;
      appearance66.BackColor = System.Drawing.SystemColors.Highlight;
      appearance66.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ethnicOriginCombo.DisplayLayout.Override.ActiveRowAppearance = appearance66;
      this.ethnicOriginCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ethnicOriginCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance67.BackColor = System.Drawing.SystemColors.Window;
      this.ethnicOriginCombo.DisplayLayout.Override.CardAreaAppearance = appearance67;
      appearance68.BorderColor = System.Drawing.Color.Silver;
      appearance68.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ethnicOriginCombo.DisplayLayout.Override.CellAppearance = appearance68;
      this.ethnicOriginCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
      this.ethnicOriginCombo.DisplayLayout.Override.CellPadding = 0;
      appearance69.BackColor = System.Drawing.SystemColors.Control;
      appearance69.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance69.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance69.BorderColor = System.Drawing.SystemColors.Window;
      this.ethnicOriginCombo.DisplayLayout.Override.GroupByRowAppearance = appearance69;
      appearance70.TextHAlignAsString = "Left";
      this.ethnicOriginCombo.DisplayLayout.Override.HeaderAppearance = appearance70;
      this.ethnicOriginCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ethnicOriginCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance71.BackColor = System.Drawing.SystemColors.Window;
      appearance71.BorderColor = System.Drawing.Color.Silver;
      this.ethnicOriginCombo.DisplayLayout.Override.RowAppearance = appearance71;
      this.ethnicOriginCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance28_.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ethnicOriginCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance28_;
      this.ethnicOriginCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ethnicOriginCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ethnicOriginCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ethnicOriginCombo.DisplayMember = "Status";
      this.ethnicOriginCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
      this.ethnicOriginCombo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ethnicOriginCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.ethnicOriginCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ethnicOriginCombo.Location = new System.Drawing.Point(203, 227);
      this.ethnicOriginCombo.Name = "ethnicOriginCombo";
      this.ethnicOriginCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
      this.ethnicOriginCombo.Size = new System.Drawing.Size(374, 26);
      this.ethnicOriginCombo.TabIndex = 15;
      this.ethnicOriginCombo.ValueMember = "Value";
      this.ethnicOriginCombo.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // ethnicOriginSource
      // 
      ultraDataColumn43_.DataType = typeof(int);
      this.ethnicOriginSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn43_,
            ultraDataColumn44_});
      this.ethnicOriginSource.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        1,
                        "Status",
                        "White - British"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        2,
                        "Status",
                        "White - Irish"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        14,
                        "Status",
                        "White - Other"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        10,
                        "Status",
                        "Mixed - White & Black Caribbean"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        11,
                        "Status",
                        "Mixed - White & Black African"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        12,
                        "Status",
                        "Mixed - White & Asian"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        13,
                        "Status",
                        "Mixed - Other"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        6,
                        "Status",
                        "Asian or Asian British - Indian"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        7,
                        "Status",
                        "Asian or Asian British - Pakistani"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        8,
                        "Status",
                        "Asian or Asian British - Bangladeshi"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        15,
                        "Status",
                        "Asian or Asian British - Other"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        4,
                        "Status",
                        "Black or Black British - Black Caribbean"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        3,
                        "Status",
                        "Black or Black British - Black Africa"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        5,
                        "Status",
                        "Black or Black British - Other"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        9,
                        "Status",
                        "Chinese"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        0,
                        "Status",
                        "Other"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        99,
                        "Status",
                        "Prefer Not To Say or Unknown"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        16,
                        "Status",
                        "Gypsy/Traveller"})});
      // 
      // disabilityStatusCombo
      // 
      this.disabilityStatusCombo.AutoSize = false;
      this.disabilityStatusCombo.CheckedListSettings.CheckStateMember = "";
      this.disabilityStatusCombo.DataSource = this.diabilityStatusSource;
      appearance72.BackColor = System.Drawing.SystemColors.Window;
      appearance72.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.disabilityStatusCombo.DisplayLayout.Appearance = appearance72;
      ultraGridColumn37.Header.VisiblePosition = 0;
      ultraGridColumn37.Hidden = true;
      ultraGridColumn38.Header.VisiblePosition = 1;
      ultraGridColumn38.Width = 300;
      ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38});
      this.disabilityStatusCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
      this.disabilityStatusCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.disabilityStatusCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance53.BorderColor = System.Drawing.SystemColors.Window;
      this.disabilityStatusCombo.DisplayLayout.GroupByBox.Appearance = appearance53;
      appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
      this.disabilityStatusCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
      this.disabilityStatusCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance55.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance55.BackColor2 = System.Drawing.SystemColors.Control;
      appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
      this.disabilityStatusCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance55;
      this.disabilityStatusCombo.DisplayLayout.MaxColScrollRegions = 1;
      this.disabilityStatusCombo.DisplayLayout.MaxRowScrollRegions = 1;
      appearance56.BackColor = System.Drawing.SystemColors.Window;
      appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
      this.disabilityStatusCombo.DisplayLayout.Override.ActiveCellAppearance = appearance56;
      appearance57.BackColor = System.Drawing.SystemColors.Highlight;
      appearance57.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.disabilityStatusCombo.DisplayLayout.Override.ActiveRowAppearance = appearance57;
      this.disabilityStatusCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.disabilityStatusCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance58.BackColor = System.Drawing.SystemColors.Window;
      this.disabilityStatusCombo.DisplayLayout.Override.CardAreaAppearance = appearance58;
      appearance59.BorderColor = System.Drawing.Color.Silver;
      appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.disabilityStatusCombo.DisplayLayout.Override.CellAppearance = appearance59;
      this.disabilityStatusCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
      this.disabilityStatusCombo.DisplayLayout.Override.CellPadding = 0;
      appearance60.BackColor = System.Drawing.SystemColors.Control;
      appearance60.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance60.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance60.BorderColor = System.Drawing.SystemColors.Window;
      this.disabilityStatusCombo.DisplayLayout.Override.GroupByRowAppearance = appearance60;
      appearance73.TextHAlignAsString = "Left";
      this.disabilityStatusCombo.DisplayLayout.Override.HeaderAppearance = appearance73;
      this.disabilityStatusCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.disabilityStatusCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance74.BackColor = System.Drawing.SystemColors.Window;
      appearance74.BorderColor = System.Drawing.Color.Silver;
      this.disabilityStatusCombo.DisplayLayout.Override.RowAppearance = appearance74;
      this.disabilityStatusCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance75.BackColor = System.Drawing.SystemColors.ControlLight;
      this.disabilityStatusCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance75;
      this.disabilityStatusCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.disabilityStatusCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.disabilityStatusCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.disabilityStatusCombo.DisplayMember = "Status";
      this.disabilityStatusCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
      this.disabilityStatusCombo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.disabilityStatusCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.disabilityStatusCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.disabilityStatusCombo.Location = new System.Drawing.Point(203, 323);
      this.disabilityStatusCombo.Name = "disabilityStatusCombo";
      this.disabilityStatusCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
      this.disabilityStatusCombo.Size = new System.Drawing.Size(374, 26);
      this.disabilityStatusCombo.TabIndex = 19;
      this.disabilityStatusCombo.ValueMember = "Value";
      this.disabilityStatusCombo.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // diabilityStatusSource
      // 
      ultraDataColumn45.DataType = typeof(int);
      this.diabilityStatusSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn45,
            ultraDataColumn46});
      this.diabilityStatusSource.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        0,
                        "Status",
                        "Not Considered Disabled"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        1,
                        "Status",
                        "Yes (Other)"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        2,
                        "Status",
                        "Unknown"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        5,
                        "Status",
                        "Mental Health Condition"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        6,
                        "Status",
                        "Learning Disability/Difficulty"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        8,
                        "Status",
                        "Long-Standing Illness Or Health Condition"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        10,
                        "Status",
                        "Mobility Impairment"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        11,
                        "Status",
                        "Deaf"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        12,
                        "Status",
                        "Hearing Impaired"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        13,
                        "Status",
                        "Visually Impaired"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        14,
                        "Status",
                        "Blind"})});
      // 
      // genderCombo
      // 
      this.genderCombo.AutoSize = false;
      this.genderCombo.CheckedListSettings.CheckStateMember = "";
      this.genderCombo.DataSource = this.genderSource;
      appearance76.BackColor = System.Drawing.SystemColors.Window;
      appearance76.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.genderCombo.DisplayLayout.Appearance = appearance76;
      ultraGridColumn39.Header.VisiblePosition = 0;
      ultraGridColumn39.Hidden = true;
      ultraGridColumn40.Header.VisiblePosition = 1;
      ultraGridColumn40.Width = 300;
      ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40});
      this.genderCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
      this.genderCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.genderCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance77.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance77.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance77.BorderColor = System.Drawing.SystemColors.Window;
      this.genderCombo.DisplayLayout.GroupByBox.Appearance = appearance77;
      appearance78.ForeColor = System.Drawing.SystemColors.GrayText;
      this.genderCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance78;
      this.genderCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance79.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance79.BackColor2 = System.Drawing.SystemColors.Control;
      appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance79.ForeColor = System.Drawing.SystemColors.GrayText;
      this.genderCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance79;
      this.genderCombo.DisplayLayout.MaxColScrollRegions = 1;
      this.genderCombo.DisplayLayout.MaxRowScrollRegions = 1;
      appearance80.BackColor = System.Drawing.SystemColors.Window;
      appearance80.ForeColor = System.Drawing.SystemColors.ControlText;
      this.genderCombo.DisplayLayout.Override.ActiveCellAppearance = appearance80;
      appearance81.BackColor = System.Drawing.SystemColors.Highlight;
      appearance81.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.genderCombo.DisplayLayout.Override.ActiveRowAppearance = appearance81;
      this.genderCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.genderCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance82.BackColor = System.Drawing.SystemColors.Window;
      this.genderCombo.DisplayLayout.Override.CardAreaAppearance = appearance82;
      appearance83.BorderColor = System.Drawing.Color.Silver;
      appearance83.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.genderCombo.DisplayLayout.Override.CellAppearance = appearance83;
      this.genderCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
      this.genderCombo.DisplayLayout.Override.CellPadding = 0;
      appearance84.BackColor = System.Drawing.SystemColors.Control;
      appearance84.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance84.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance84.BorderColor = System.Drawing.SystemColors.Window;
      this.genderCombo.DisplayLayout.Override.GroupByRowAppearance = appearance84;
      appearance85.TextHAlignAsString = "Left";
      this.genderCombo.DisplayLayout.Override.HeaderAppearance = appearance85;
      this.genderCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.genderCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance86.BackColor = System.Drawing.SystemColors.Window;
      appearance86.BorderColor = System.Drawing.Color.Silver;
      this.genderCombo.DisplayLayout.Override.RowAppearance = appearance86;
      this.genderCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance87.BackColor = System.Drawing.SystemColors.ControlLight;
      this.genderCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance87;
      this.genderCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.genderCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.genderCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.genderCombo.DisplayMember = "Status";
      this.genderCombo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
      this.genderCombo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.genderCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.genderCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.genderCombo.Location = new System.Drawing.Point(203, 291);
      this.genderCombo.Name = "genderCombo";
      this.genderCombo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
      this.genderCombo.Size = new System.Drawing.Size(374, 26);
      this.genderCombo.TabIndex = 17;
      this.genderCombo.ValueMember = "Value";
      this.genderCombo.ValueChanged += new System.EventHandler(this.item_ValueChanged);
      // 
      // genderSource
      // 
      ultraDataColumn47.DataType = typeof(int);
      this.genderSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn47,
            ultraDataColumn48});
      this.genderSource.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        0,
                        "Status",
                        "Male"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        1,
                        "Status",
                        "Female"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        2,
                        "Status",
                        "Prefer not to say"})});
      // 
      // buttonPanel
      // 
      this.buttonPanel.ColumnCount = 2;
      this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.buttonPanel.Controls.Add(this.okButton, 0, 0);
      this.buttonPanel.Controls.Add(this.cancelButton, 1, 0);
      this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.buttonPanel.Location = new System.Drawing.Point(0, 448);
      this.buttonPanel.Name = "buttonPanel";
      this.buttonPanel.RowCount = 1;
      this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
      this.buttonPanel.Size = new System.Drawing.Size(580, 46);
      this.buttonPanel.TabIndex = 5;
      // 
      // okButton
      // 
      appearance88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.okButton.Appearance = appearance88;
      this.okButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.okButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.okButton.Location = new System.Drawing.Point(3, 3);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(284, 40);
      this.okButton.TabIndex = 0;
      this.okButton.Text = "OK";
      this.okButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelButton
      // 
      appearance89.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.cancelButton.Appearance = appearance89;
      this.cancelButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      this.cancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cancelButton.Location = new System.Drawing.Point(293, 3);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(284, 40);
      this.cancelButton.TabIndex = 1;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
      // 
      // PeopleEdit
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.ClientSize = new System.Drawing.Size(580, 494);
      this.ControlBox = false;
      this.Controls.Add(this.mainPanel);
      this.Controls.Add(this.buttonPanel);
      this.Name = "PeopleEdit";
      this.Text = "Person Add/Edit";
      this.Load += new System.EventHandler(this.PeopleEdit_Load);
      this.mainPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.nationalityCombo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nationalitySource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.notesEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.passportEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.firstNameEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.surnameEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.codeEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dobEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.salutationCombo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ethnicOriginCombo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ethnicOriginSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.disabilityStatusCombo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.diabilityStatusSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.genderCombo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.genderSource)).EndInit();
      this.buttonPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
	
    #endregion

    /// <summary>
    /// Container passed to the data source constructors in InitializeComponent, so they are
    /// disposed together with the form.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel mainPanel;
    private Infragistics.Win.Misc.UltraLabel objectiveLabel;
    private Infragistics.Win.Misc.UltraLabel firstNameLabel;
    private Infragistics.Win.Misc.UltraLabel codeLabel;
    private Infragistics.Win.Misc.UltraLabel dobLabel;
    private Infragistics.Win.Misc.UltraLabel surnameLabel;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor codeEditor;
    private TableLayoutPanel buttonPanel;
    private Infragistics.Win.Misc.UltraButton okButton;
    private Infragistics.Win.Misc.UltraButton cancelButton;
    private Infragistics.Win.Misc.UltraLabel passportLabel;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor passportEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor firstNameEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor surnameEditor;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dobEditor;
    private Infragistics.Win.Misc.UltraLabel salutationLabel;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor salutationCombo;
    /// <summary>
    /// Masked input for the National Insurance number; its InputMask is set in InitializeComponent.
    /// </summary>
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit niEditor;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor notesEditor;
    private Infragistics.Win.Misc.UltraLabel genderLabel;
    private Infragistics.Win.Misc.UltraLabel EthnicOriginLabel;
    private Infragistics.Win.Misc.UltraLabel disabilityStatusLabel;
    /// <summary>
    /// Its Value column is typed int and its rows are fixed in InitializeComponent. Only ids in
    /// that table can be selected, because the combo is a DropDownList.
    /// </summary>
    private Infragistics.Win.UltraWinDataSource.UltraDataSource ethnicOriginSource;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource diabilityStatusSource;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource genderSource;
    private Infragistics.Win.UltraWinGrid.UltraCombo ethnicOriginCombo;
    private Infragistics.Win.UltraWinGrid.UltraCombo disabilityStatusCombo;
    private Infragistics.Win.UltraWinGrid.UltraCombo genderCombo;
    private Infragistics.Win.Misc.UltraLabel nationalityLabel;
    /// <summary>
    /// Unlike the other three UltraCombos it is not a DropDownList. Its Text is what gets saved,
    /// not its Value.
    /// </summary>
    private Infragistics.Win.UltraWinGrid.UltraCombo nationalityCombo;
    /// <summary>
    /// Has no rows at design time; Nationalities adds them during Load.
    /// </summary>
    private Infragistics.Win.UltraWinDataSource.UltraDataSource nationalitySource;
  }
}
