/*
 * Shows the service's current contract and UFN in a selector, and moves the service to a different
 * client only when the user changes either one. Cancelling or a failed switch returns false, so
 * the caller stops.
 */
using BLAidAddin;
using ZalraTro;
using ValbeRia;
using System.Windows.Forms;

namespace BLAidAddin
{
	class ClientHelper
	{
		/// <summary>
		/// Service calls here are not caught, so a broken connection reaches the caller's handler.
		/// </summary>
		public static bool ClientSelect(ServiceProxy client, string title)
		{
			string contractNo = ContractHelper.ToShortContractNo(client.InvokeCurrentContractNo());
			string ufn = client.InvokeCurrentUFN();

			ClientSelector selector = new ClientSelector(contractNo, ufn, client.InvokeSqlDb(), client.InvokeConnectionString(), title);

			if (selector.ShowDialog() != DialogResult.OK)
			{
				return false;
			}

			// Ensure the correct ufn is being used
			if (contractNo != selector.ContractNo ||
					ufn != selector.UFN)
			{
				if (!client.InvokeSelectClient(selector.ContractNo, selector.UFN))
				{
					MessageBox.Show("Unable to select client with UFN " + selector.UFN + ". Is this client deleted?");
					return false;
				}
			}

			return true;
		}
	}
}
