using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinRT.AccountGenericHelpers;
internal static class GlobalVtableLookup
{
    /// <summary>
    /// Runs once when the module loads, so the lookups are registered before any object is handed
    /// to WinRT and wrapped for native code.
    /// </summary>
    [ModuleInitializer]
    internal static void InitializeGlobalVtableLookup()
    {

        // Each lookup returns null for types it does not list, which leaves those types to the
        // default handling.
        ComWrappersSupport.RegisterTypeComInterfaceEntriesLookup((Type type)=> LookupVtableEntries(type));
        ComWrappersSupport.RegisterTypeRuntimeClassNameLookup((Type type) => LookupRuntimeClassName(type));
    }

    /// <summary>
    /// Keys are full type names from Type.ToString(), so renaming or moving either command class
    /// silently drops its ICommand entry.
    /// </summary>
    private static ComWrappers.ComInterfaceEntry[] LookupVtableEntries(Type type)
    {
        // Explicit reference to ternary operator is added to avoid https://github.com/dotnet/runtimelab/issues/410,
        // which results in empty switch statements being optimized away for NativeAOT.
        return type.ToString() switch
        {
            "Infrastructure.AsyncCommand" => true ? new ComWrappers.ComInterfaceEntry[]
            {
                new ComWrappers.ComInterfaceEntry
                {
                    // Both command types expose only the projected ICommand interface to XAML
                    // bindings.
                    IID = global::ABI.System.Windows.Input.ICommandMethods.IID,
                    Vtable = global::ABI.System.Windows.Input.ICommandMethods.AbiToProjectionVftablePtr
                },
            } : null,
            "CommunityToolkit.Mvvm.Input.RelayCommand" => true ? new ComWrappers.ComInterfaceEntry[]
            {
                new ComWrappers.ComInterfaceEntry
                {
                    IID = global::ABI.System.Windows.Input.ICommandMethods.IID,
                    Vtable = global::ABI.System.Windows.Input.ICommandMethods.AbiToProjectionVftablePtr
                },
            } : null,
            _ => null,
        };
    }

    /// <summary>
    /// Both command types report the XAML ICommand interface name as their runtime class name.
    /// </summary>
    private static string LookupRuntimeClassName(Type type)
    {
        // Explicit reference to ternary operator is added to avoid https://github.com/dotnet/runtimelab/issues/410,
        // which results in empty switch statements being optimized away for NativeAOT.
        return type.ToString() switch
        {
            "Infrastructure.AsyncCommand" => true ? "Microsoft.UI.Xaml.Input.ICommand" : null,
            "CommunityToolkit.Mvvm.Input.RelayCommand" => true ? "Microsoft.UI.Xaml.Input.ICommand" : null,
            _ => null,
        };
    }
}
