/*
 * Shows a ClientSelector dialog that starts on the service's current short contract number and
 * UFN. It asks the service to switch clients only when the user picks a different pair, and
 * returns true once a client is in place, or false on cancel or a failed switch.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;

using ValreRo;

using ValbeRia;

namespace RendaVel
{
    //-------------------------------------------------------------------
    class ClientHelper
    {
        //-------------------------------------------------------------------
        public static bool ClientSelect(ServiceProxy client, String title)
        {
            string contractno = ContractHelper.ToShortContractNo(client.InvokeCurrentContractNo());
            string ufn = client.InvokeCurrentUFN();

            ZalraTro.ClientSelector sel = new ZalraTro.ClientSelector(
                contractno, ufn,
                client.InvokeSqlDb(),
                client.InvokeConnectionString(),
                title
                );

            if (sel.ShowDialog() != DialogResult.OK)
            {
                return false; // cancelled selection
            }

            // The pair read before the dialog is compared so that no service call is made when the
            // user confirms the client that is already current.
            if (contractno != sel.ContractNo || ufn != sel.UFN)
            {
                if (!client.InvokeSelectClient(sel.ContractNo, sel.UFN))
                {
                    MessageBox.Show("Unable to select client with UFN " + sel.UFN + ". Is this client deleted?");
                    return false; // cancelled selection
                }
            }

            return true;
        }
    }
}
