/*
 * Holds one control entry: how to run, the line to return to and a control type, all set together
 * by the constructor.
 */
namespace TalleTo
{
    class ControlItem
    {

        public RunType RunType { get; set; }
        public int ReturnLine { get; internal set; }
        public ControlType ControlType { get; internal set; }

        public ControlItem(RunType runType, int returnLine, ControlType controlType)
        {
            this.RunType = runType;
            this.ReturnLine = returnLine;
            this.ControlType=controlType;
        }
    }
}
