using BLAidClientDetails;
using ValbeRia;
using TeldaLin;
using ValreRo;
using BLAidViewInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BLAidClientRecords;
using DrataVo;
using ZalraTro;
using MiviTro;
using System.ServiceModel;
using MelveTra;
using MelbeNor;
using JalvaVo;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using PelmeRa;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;

namespace BrivaDex
{
    public partial class BLAidCaseCompletionControl : UserControl, IFrameControl, IClientClaimsConsumer, IStandardFeeUpdate
    {        
        /// <summary>
        /// Fills the fixed outcome and claim code lists and sets up the standard fee columns. Each
        /// row array alternates column key and value, so keys must match column names exactly.
        /// ClaimClass is Int32 and uses the same 0–4 numbering in both lists.
        /// </summary>
        private void InitializeComponentPart4()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn code = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn descr = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn period = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Period");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn claimClass = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ClaimClass");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn feeCode = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fee Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn claimCode = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Claim Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cat = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Category");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn limit = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Limit (ex VAT)");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn stFee = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fee (ex VAT)");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn lonRate = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LondonRate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cow = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ClassOfWork");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ord = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Order");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn fromDate = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("From");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn toDate = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("To");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn fromDate2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("From2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn toDate2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("To2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn both = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BothContracts");


            allOutcomeDataSource.Rows.AddRange(new object[] {
            new UltraDataRow(new object[] { "Code", "CN01", "Description", "No further instructions", "Period", "Post 1/Apr/07", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "CN02", "Description", "Change of solicitor", "Period", "Post 1/Apr/07", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "CN03", "Description", "Client not a suspect", "Period", "Post 1/Apr/07", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "CN04", "Description", "No further action", "Period", "Post 1/Apr/07", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "CN05", "Description", "Simple caution, reprimand, warning", "Period", "Post 1/Apr/07", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "CN06", "Description", "Charge, summons or reported for summons", "Period", "Post 1/Apr/07", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "CN07", "Description", "Conditional caution", "Period", "Post 1/Apr/07", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "CN08", "Description", "Fixed penalty notice", "Period", "Post 1/Apr/07", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "CP01", "Description", "Arrest warrant issued/adjourned indefinitely", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP02", "Description", "Change of solicitor", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP03", "Description", "Representation order withdrawn", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP04", "Description", "Trial: acquitted", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP05", "Description", "Trial: mixed verdicts", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP06", "Description", "Trial: convicted", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP07", "Description", "Discontinued (before any pleas entered)", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP08", "Description", "Discontinued (after pleas entered)", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP09", "Description", "Guilty plea to all charges put – not listed for trial", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP10", "Description", "Guilty plea to all charges put after case listed for trial", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP11", "Description", "Guilty plea to substitute charges put – after case listed for trial", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP12", "Description", "Mix of guilty plea(s) and discontinuance – Not listed for trial", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP13", "Description", "Mix of guilty plea(s) and discontinuance – listed for trial", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP14", "Description", "Committal: election", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP15", "Description", "Committal/transfer: direction", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP16", "Description", "Committal: discharged", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP17", "Description", "Extradition", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP18", "Description", "Case remitted from Crown to magistrates’ court for sentencing", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP19", "Description", "Deferred sentence", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP20", "Description", "Granted anti-social behaviour order / sexual offences order / other order", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP21", "Description", "Part-granted anti-social behaviour order/ sexual offences order / other order", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP22", "Description", "Refused anti-social behaviour order/ sexual offences order / other order", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP23", "Description", "Varied anti-social behaviour order/ sexual offences order / other order", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP24", "Description", "Discharged anti-social behaviour order/ sexual offences order / other order", "Period", "Post 1/Apr/07", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP25", "Description","Committal: Election", "Period", "Post 1/Apr/10", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "CP26", "Description", "Committal/Transfer: Direction", "Period", "Post 1/Apr/10", "ClaimClass", 1 }),
            new UltraDataRow(new object[] { "Code", "PL01", "Description", "Discontinued", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL02", "Description", "Change of Solicitor", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL03", "Description", "Written Representations Successful", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL04", "Description", "Written Representations Refused", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL05", "Description", "Adjudication Guilty Plea", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL06", "Description", "Adjudication Guilty After Hearing", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL07", "Description", "Adjudication Not Guilty After Hearing", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL08", "Description", "Adjudication Cracked Hearing", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL09", "Description", "Parole Paper Hearing", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL10", "Description", "Oral Hearing Successful", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL11", "Description", "Oral Hearing Unsuccessful", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL12", "Description", "Proceeded to Judicial Review", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "PL13", "Description", "No further action ", "Period", "Post 13/Jul/10", "ClaimClass", 3 }),
            new UltraDataRow(new object[] { "Code", "CN09", "Description", "Released – No Bail", "Period", "Post 1/Apr/17", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "CN10", "Description", "Bail Varied/Extended", "Period", "Post 1/Apr/17", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "CN11", "Description", "Bail Not Varied/Extended", "Period", "Post 1/Apr/17", "ClaimClass", 0 }),
            new UltraDataRow(new object[] { "Code", "PL14", "Description", "Minimum Term Reviewed at the High Court", "Period", "Post 21/Feb/18", "ClaimClass", 3 }),
            });


            allClaimDataSource.AllowAdd = false;
            allClaimDataSource.AllowDelete = false;
            claimClass.DataType = typeof(Int32);
            allClaimDataSource.Band.Columns.AddRange(new object[] {
            code,
            descr,
            period,
            claimClass});
            allClaimDataSource.ReadOnly = true;
            allClaimDataSource.Rows.AddRange(new object[] {
            new UltraDataRow(new object[] { "Code", "INVA", "Description", "Advice and assistance (not at the police station)", "Period", "Post 1/Apr/07", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "INVB", "Description", "Police station: telephone advice only", "Period", "Post 1/Apr/07", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "INVC", "Description", "Police station: attendance", "Period", "Post 1/Apr/07", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "INVD", "Description", "Police station: attendance (armed forces)", "Period", "Post 1/Apr/07", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "INVE", "Description", "Warrant of further detention (including Terrorism Act 2000, advice & assistance and other police station advice where given)", "Period", "Post 1/Apr/07", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "INVF", "Description", "Warrant of further detention (armed forces) (including Terrorism Act 2000, advice & assistance and other police station advice where given)", "Period", "Post 1/Apr/07", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "INVG", "Description", "Duty Solicitor standby", "Period", "Post 1/Apr/07", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "INVH", "Description", "Police Station: Post-charge attendance – breach of bail/arrest on warrant", "Period", "Post 1/Apr/07", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "INVI", "Description", "Police Station: Post-charge attendance - Post-charge identification procedure/recharge/referral back for caution, reprimand, warning.", "Period", "Post 1/Apr/07", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "INVJ", "Description", "Immigration matter", "Period", "Post 1/Apr/07", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "PROC", "Description", "Magistrates’ court advocacy assistance", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROD", "Description", "Court duty solicitor session", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROE", "Description", "Representation order- lower standard fee", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROF", "Description", "Representation order – higher standard fee", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROG", "Description", "Representation order – non-standard fee", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROH", "Description", "Crown Court advocacy assistance", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROI", "Description", "High Court representation", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROJ", "Description", "Second claim for deferred sentence", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROK", "Description", "Revised Standard Fee (designated areas): Lower Standard Fee", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROL", "Description", "Revised Standard Fee (designated areas): Higher Standard Fee", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROM", "Description", "Revised Standard Fee (designated areas): Non Standard Fe", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROP", "Description", "Pre-order cover", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROT", "Description", "Early cover", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "PROU", "Description", "Refused means test – form completion fee", "Period", "Post 1/Apr/07", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "APPA", "Description", "Advice and assistance in relation to an appeal (except CCRC)", "Period", "Post 1/Apr/07", "ClaimClass", 2}),
            new UltraDataRow(new object[] { "Code", "APPB", "Description", "Advice and assistance in relation to CCRC application", "Period", "Post 1/Apr/07", "ClaimClass", 2}),
            new UltraDataRow(new object[] { "Code", "APPC", "Description", "Representation on an appeal by way of case stated", "Period", "Post 1/Apr/07", "ClaimClass", 2}),
            new UltraDataRow(new object[] { "Code", "PRIA", "Description", "Free standing advice and assistance", "Period", "Post 1/Apr/07", "ClaimClass", 3}),
            new UltraDataRow(new object[] { "Code", "PRIB", "Description", "Advocacy assistance at prison discipline hearings", "Period", "Post 1/Apr/07", "ClaimClass", 3}),
            new UltraDataRow(new object[] { "Code", "PRIC", "Description", "Advocacy assistance at parole board hearings", "Period", "Post 1/Apr/07", "ClaimClass", 3}),
            new UltraDataRow(new object[] { "Code", "ASSA", "Description", "Legal Help and ACW associated work", "Period", "Post 1/Apr/07", "ClaimClass", 4}),
            new UltraDataRow(new object[] { "Code", "ASMS", "Description", "Legal Help and Associated CW Work - Miscellaneous", "Period", "Post 1/May/11", "ClaimClass", 4}),
            new UltraDataRow(new object[] { "Code", "ASPL", "Description", "Legal Help and Associated CW Work - Public Law", "Period", "Post 1/May/11", "ClaimClass", 4}),
            new UltraDataRow(new object[] { "Code", "PROV", "Description", "Standard Fee in County or High Courts in Part 1 Injunctions under ASBPCA", "Period", "Post 23/Mar/15", "ClaimClass", 1}),
            new UltraDataRow(new object[] { "Code", "ASAS", "Description", "Part 1 Injunction – ASBCP Act 2014", "Period", "Post 23/Mar/15", "ClaimClass", 4}),
            new UltraDataRow(new object[] { "Code", "INVK", "Description", "Extension to Pre Charge Bail", "Period", "Post 3/Apr/17", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "INVL", "Description", "Varying Pre Charge Bail", "Period", "Post 3/Apr/17", "ClaimClass", 0}),
            new UltraDataRow(new object[] { "Code", "PRID", "Description", "Adocacy assistance at sentence reviews", "Period", "Post 21/Feb/18", "ClaimClass", 3}),
            });
            allStandardFeeDataSource.AllowAdd = false;
            allStandardFeeDataSource.AllowDelete = false;
            limit.DataType = typeof(decimal);
            stFee.DataType = typeof(decimal);
            lonRate.DataType = typeof(bool);
            cow.DataType = typeof(Int32);
            ord.DataType = typeof(Int32);
            fromDate.DataType = typeof(DateTime);
            toDate.DataType = typeof(DateTime);
            fromDate2.DataType = typeof(DateTime);
            toDate2.DataType = typeof(DateTime);
            both.DataType = typeof(bool);
            allStandardFeeDataSource.Band.Columns.AddRange(new object[] {
            feeCode,
            claimCode,
            cat,
            limit,
            stFee,
            lonRate,
            cow,
            ord,
            fromDate,
            toDate,
            fromDate2,
            toDate2,
            both,
            });

        }
    }
}
