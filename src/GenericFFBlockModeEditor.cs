/*
 * Creates and deletes an empty Control subkey under the given type's CLSID entry in
 * HKEY_CLASSES_ROOT, named by the type's braced GUID.
 */
using Microsoft.Win32;

namespace ZenbeFen.SDKModule.FFBlockModeEditor
{
    public class GenericFFBlockModeEditor : System.Windows.Forms.UserControl
    {
    }

    public static class ComRegisterHelper
    {
        public static void Register(System.Type t)
        {
            Registry.ClassesRoot.CreateSubKey(@"CLSID\" + t.GUID.ToString("B") + @"\Control").Close();
        }
        public static void Unregister(System.Type t)
        {
            // Passing false means a missing key is ignored rather than throwing.
            Registry.ClassesRoot.DeleteSubKey(@"CLSID\" + t.GUID.ToString("B") + @"\Control", false);
        }
    }
}
