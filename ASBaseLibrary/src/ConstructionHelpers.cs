using AstSTEELAUTOMATIONLib;

namespace ASBaseLibrary
{
    public static class ConstructionHelpers
    {
        /// <summary>
        /// A new model role of the given class; the name tells the parts of a rule apart.
        /// </summary>
        public static Role ConstructRole(string name, eClassType classType)
        {
            Role role = new RoleClass();
            role.Name = name;
            role.ClassType = classType;
            return role;
        }
    }
}
