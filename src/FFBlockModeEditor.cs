/*
 * Makes an editor class usable from COM and registers the assembly for COM during setup. Assembly
 * registration calls the marked register and unregister functions, which pass the type to
 * ComRegisterHelper. InstallHelper runs under the installer tools because of RunInstaller; it
 * registers on install and unregisters on uninstall.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Runtime.InteropServices;
using System.ComponentModel;
using ZenbeFen.SDKModule.FFBlockModeEditor;

namespace ZenbeFen.SDKModule.EH
{
	public class FFBlockModeEditor : GenericFFBlockModeEditor
	{
        /// <summary>
        /// The runtime calls this with the type being registered during assembly registration.
        /// </summary>
        [ComRegisterFunction]
        static void ComRegister(System.Type t)
        {
            ZenbeFen.SDKModule.FFBlockModeEditor.ComRegisterHelper.Register(t);
        }
        [ComUnregisterFunction]
        static void ComUnregister(System.Type t)
        {
            ZenbeFen.SDKModule.FFBlockModeEditor.ComRegisterHelper.Unregister(t);
        }
	}
    
    [ComVisible(false)]
    [RunInstaller(true)]
    public class InstallHelper : Installer
    {
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);

            // Register the dll.
            RegistrationServices objRegistrationServices = new RegistrationServices();

            // SetCodeBase records the assembly's file location so COM clients can load it from
            // where it was installed.
            if (!objRegistrationServices.RegisterAssembly(this.GetType().Assembly, AssemblyRegistrationFlags.SetCodeBase))
            {
                // A false result aborts the install step with an exception.
                throw new System.Configuration.Install.InstallException("Failed To Register for COM");
            }

        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);

            // Unregister the dll.
            RegistrationServices objRegistrationServices = new RegistrationServices();

            // As with install, a false result makes the uninstall throw.
            if (!objRegistrationServices.UnregisterAssembly(this.GetType().Assembly))
            {
                throw new System.Configuration.Install.InstallException("Failed To Unregister for COM");
            }
        }
    }
}
