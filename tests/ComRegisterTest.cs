/*
 * Checks through reflection that the type's non-public static register and unregister hooks first
 * create and then delete its CLSID Control key.
 */
using System.Reflection;
using Microsoft.Win32;
using Xunit;

public class ComRegisterTest
{
    [Fact]
    public void RegistersAndUnregistersTheControlKey()
    {
        System.Type t = typeof(ZenbeFen.SDKModule.EH.FFBlockModeEditor);
        BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
        string key = @"CLSID\" + t.GUID.ToString("B") + @"\Control";
        t.GetMethod("ComRegister", flags).Invoke(null, new object[] { t });
        Assert.NotNull(Registry.ClassesRoot.OpenSubKey(key));
        t.GetMethod("ComUnregister", flags).Invoke(null, new object[] { t });
        // Null here shows the key itself is gone, not merely emptied.
        Assert.Null(Registry.ClassesRoot.OpenSubKey(key));
    }
}
