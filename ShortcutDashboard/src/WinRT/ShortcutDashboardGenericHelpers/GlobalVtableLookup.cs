/*
 * Registers, once at module load, how specific managed types are exposed to WinRT through
 * ComWrappers. Both lookups match on the type's full name and return null for any other type.
 */
using System.Runtime.CompilerServices;
using static System.Runtime.InteropServices.ComWrappers;

namespace WinRT.ShortcutDashboardGenericHelpers
{
    internal static class GlobalVtableLookup
    {
        [ModuleInitializer]
        internal static void InitializeGlobalVtableLookup()
        {
            // Each matched name maps to the COM interfaces its objects expose, as IID and vtable
            // pairs. Lists expose IList and IEnumerable, the two connection managers expose
            // IDisposable, and RelayCommand exposes ICommand.
            ComWrappersSupport.RegisterTypeComInterfaceEntriesLookup(static type => type.ToString() switch
            {
                "System.Collections.Specialized.SingleItemReadOnlyList" or "System.Collections.Specialized.ReadOnlyList" => new ComInterfaceEntry[]
                {
                    new ComInterfaceEntry { IID = ABI.System.Collections.IListMethods.IID, Vtable = ABI.System.Collections.IListMethods.AbiToProjectionVftablePtr },
                    new ComInterfaceEntry { IID = ABI.System.Collections.IEnumerableMethods.IID, Vtable = ABI.System.Collections.IEnumerableMethods.AbiToProjectionVftablePtr }
                },
                "VpnConnectionManager.WireguardVpnConnectionManager" or "VpnConnectionManager.SingBoxVpnConnectionManager" => new ComInterfaceEntry[]
                {
                    new ComInterfaceEntry { IID = ABI.System.IDisposableMethods.IID, Vtable = ABI.System.IDisposableMethods.AbiToProjectionVftablePtr }
                },
                "CommunityToolkit.Mvvm.Input.RelayCommand" => new ComInterfaceEntry[]
                {
                    new ComInterfaceEntry { IID = ABI.System.Windows.Input.ICommandMethods.IID, Vtable = ABI.System.Windows.Input.ICommandMethods.AbiToProjectionVftablePtr }
                },
                _ => null
            });

            // Gives the runtime class name reported for the same types, so each one presents as
            // the WinRT interface that matches its vtable entries above.
            ComWrappersSupport.RegisterTypeRuntimeClassNameLookup(type => type.ToString() switch
            {
                "System.Collections.Specialized.SingleItemReadOnlyList" or "System.Collections.Specialized.ReadOnlyList" => "Microsoft.UI.Xaml.Interop.IBindableVector",
                "VpnConnectionManager.WireguardVpnConnectionManager" or "VpnConnectionManager.SingBoxVpnConnectionManager" => "Windows.Foundation.IClosable",
                "CommunityToolkit.Mvvm.Input.RelayCommand" => "Microsoft.UI.Xaml.Input.ICommand",
                _ => null
            });
        }
    }
}
