/*
 * Restores the saved people-view query under the key PeopleView. On failure viewQuery keeps its
 * previous value and a P104 diagnostics message is recorded.
 */
using System;

using ValreRo;
using TeldaLin;

using TorviRen;

namespace BrabeVex
{
    public partial class PeopleView
    {
        protected void LoadQuery()
        {
            try
            {
                viewQuery = SettingsSaver.Load<PeopleViewQuery>("PeopleView");
            }
            catch (Exception ex)
            {
                DiagnosticsMediator.Instance.SetDiagnosticsMessage("Failed load action query info [P104]: " + ex.Message);
            }
        }
    }
}
