using AstSTEELAUTOMATIONLib;

namespace ASBaseLibrary
{
    /// <summary>
    /// The base of every rule: the host hands it its joint, runs CreateObjects and keeps its
    /// values through Save and Load.
    /// </summary>
    public abstract class ASRuleBase : IRule
    {
        public Joint Joint { get; set; }

        public abstract void CreateObjects();

        public virtual void Save(IFiler filer)
        {
        }

        public virtual void Load(IFiler filer)
        {
        }
    }
}
