using System;

namespace ValreRo
{
    /// <summary>
    /// Work that ProcessCancelForm runs one step at a time.
    /// </summary>
    public interface IProcessStepper
    {
        void DoStep(int step);
    }
}
