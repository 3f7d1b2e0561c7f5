using System;

namespace Faktura.Core
{
    /// <summary>
    /// Tag przycisku lub kafelka otwierającego moduł: nazwa modułu i jego typ
    /// </summary>
    public class NavBarItemTagObject
    {
        public NavBarItemTagObject(string caption, Type moduleType)
        {
            Caption = caption;
            ModuleType = moduleType;
        }

        public string Caption { get; private set; }

        public Type ModuleType { get; private set; }
    }
}
