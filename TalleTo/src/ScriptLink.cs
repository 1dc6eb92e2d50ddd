/*
 * Pairs a script's path with the engine that checks and runs it.
 */
namespace TalleTo
{
    public class ScriptLink
    {
        public IScriptEngine Engine { get; internal set; }
        public string Path { get; internal set; }

        public ScriptLink(IScriptEngine engine, string path)
        {
            Engine = engine;
            Path = path;
        }
    }
}
