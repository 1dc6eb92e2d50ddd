using System.Drawing;
using System.Windows.Forms;

namespace BLAidClientDetails
{
	/// <summary>
	/// Header strip that the client views dock at their top: it shows the client currently held
	/// by ClientDetailsMediator and follows each change.
	/// </summary>
	public class ClientDetailsControl : UserControl, IClientDetailsConsumer
	{
		protected Label detailsLabel;

		public ClientDetailsControl()
		{
			detailsLabel = new Label();
			detailsLabel.Dock = DockStyle.Fill;
			detailsLabel.TextAlign = ContentAlignment.MiddleLeft;
			detailsLabel.Font = new Font("Trebuchet MS", 9F, FontStyle.Bold);
			detailsLabel.ForeColor = Color.FromArgb(21, 27, 85);
			detailsLabel.Name = "detailsLabel";
			this.Controls.Add(detailsLabel);
			this.Size = new Size(884, 25);

			ShowClient();
			ClientDetailsMediator.Instance.AddConsumer(this);
		}

		public void UpdateClientDetails(bool forceImmediateUpdate)
		{
			if (IsDisposed)
			{
				return;
			}
			// the mediator may be called from another thread
			if (InvokeRequired && IsHandleCreated)
			{
				BeginInvoke(new MethodInvoker(ShowClient));
			}
			else
			{
				ShowClient();
			}
		}

		protected void ShowClient()
		{
			ClientDetailsMediator cdm = ClientDetailsMediator.Instance;
			if (cdm.UFN == null || cdm.ContractNo == null)
			{
				detailsLabel.Text = "No client selected";
			}
			else
			{
				detailsLabel.Text = cdm.Surname + ", " + cdm.FirstName + "    UFN: " + cdm.UFN + "    Contract: " + cdm.ContractNo
					+ (string.IsNullOrEmpty(cdm.OfficeClientCode) ? "" : "    Office Code: " + cdm.OfficeClientCode);
			}
		}
	}
}
