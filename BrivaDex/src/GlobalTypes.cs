/// <summary>
/// Declares shared types with no behaviour of their own: two global enums, plus, in the BrivaDex
/// namespace, delegate signatures for logging, file dialogs and form callbacks, small consumer
/// interfaces and the PoliceContractPeriod enum. UMCFormType and PoliceContractPeriod give each
/// member an explicit number, so reordering members keeps their values.
/// </summary>
public enum UMCFormType
{
    CDS7 = 1,
    CrownCourtBill = 2,
    Options = 3,
    Sync = 4,
    Forms = 5,
    Splash = 6,
    Dongle = 7,
    StartSync = 8
}

public enum TimeWizardStyle
{
    Compressed,
    Merged,
    Standard,
    Grid,
    SGrid,
    VSGrid,
    DefaultStyle
}

namespace BrivaDex
{
    public delegate void BLAidLog(string str);

    /// <summary>
    /// fileName is passed by ref, so the implementation can return the chosen path through it, and
    /// callers must assign it before calling.
    /// </summary>
    public delegate bool UnmanagedFileDialog(bool openFileDialog, string defExt, ref string fileName, string filter);

    public delegate long UMCForm(int type, double vatRate);

    public interface IClientsConsumer
    {
        void InitClients();
    }

    public interface IClaimViewer
    {
        void ShowClaim(int workstationID, int recordID);
    }

    public interface IClientClaimsConsumer
    {
        void InitClientClaims();
    }

    public interface IStandardFeeUpdate
    {
        void UpdateStandardFee();
    }

    public enum PoliceContractPeriod
    {
        Pre2010 = 3,
        Early2010 = 4,
        Late2010 = 5,
        March2014 = 7,
        July2015 = 8
    }

    public interface IPoliceSchemeConsumer
    {
        void InitPoliceScheme(PoliceContractPeriod period);

        PoliceContractPeriod Period {
            get;
        }
    }

    /// <summary>
    /// Each ref parameter lets the callee write a total back into the caller's variable, which must
    /// be assigned before the call.
    /// </summary>
    public delegate void CreateCDS11(
        string UFN, 
        string ContractNo, 
        int Class, 
        ref double pProfit, 
        ref double pDisbursements, 
        ref double pDisbVat, 
        ref double pTravel, 
        ref double pWaiting, 
        ref int    pNumberOfAttendances, 
        double     vatRate
    );
}
