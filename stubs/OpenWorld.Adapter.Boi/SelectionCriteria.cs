// Adapter replacement: part of the stand-in for Baan's OpenWorld.Adapter.Boi, written from its callers.
// The selection that a manager's NetChange hands to the server's net change DLL.
using System;

namespace OpenWorld.Adapter.Boi
{
    public class SelectionCriteria : BusinessObject
    {
        private static readonly string s_typeName = typeof(SelectionCriteria).AssemblyQualifiedName;

        static SelectionCriteria()
        {
            initializeTypeInfo(s_typeName, "SelectionCriteria", 0, 0, new Type[0], false);
        }

        public SelectionCriteria() : base(s_typeName)
        {
        }
    }
}
