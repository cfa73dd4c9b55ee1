/*
 * Gates CNC export and related tool features behind license checks, with one public void method
 * for each feature. Each public check forwards to a companion method, which builds an empty
 * argument array and passes it to ExecutionServices.ExecuteMethod. That call also receives an
 * identifier specific to the feature and a second identifier that is the same for every check in
 * Licenses. The methods hold no state, so they can be called in any order and any number of times.
 * Nothing here catches exceptions: whatever ExecuteMethod throws reaches the caller, and the
 * launch helpers in the other part of Licenses turn a NotLicensedException into a warning message.
 */
using System.Runtime.CompilerServices;
using ExecutionServices = Slps.Engine.Execution.Internal.ExecutionServices;

namespace VelraVio.Licensing
{
    /// <summary>Helper class to check for protected features</summary>
    public static partial class Licenses
    {
        /// <summary>Check for CNC Exporter license.</summary>
        public static void CheckForCncExporterLicense()
        {
            // The wrapper carries no NoInlining attribute and does nothing beyond forwarding, so
            // calling the companion method directly has the same effect.
            CheckForCncExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// NoInlining keeps this body in its own call frame, so the JIT will not copy it into the
        /// public wrapper or into any other caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // The check takes no input from the caller, so an empty array is passed, and a new one
            // is built on every call.
            var parameters = new object[] { };
            // The first argument is null. The first string selects this check, and the second is
            // the same in every check in Licenses. The last two arguments are null.
            ExecutionServices.ExecuteMethod(null, "A71DC24E8E3B47A7A44A50AF76AFDF3C", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for CNC Metal Exporter license.</summary>
        public static void CheckForCncMetalExporterLicense()
        {
            // Any exception from the companion passes straight through, because neither method has
            // a try block.
            CheckForCncMetalExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// This is the only private companion, so outside code reaches this check only through
        /// CheckForCncMetalExporterLicense, while the other companions can also be called directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            // This check runs independently of the plain CNC exporter check: its first identifier
            // differs, and passing one neither runs nor satisfies the other.
            ExecutionServices.ExecuteMethod(null, "73992705EAA0447E8CB4BE1AA54797C5", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for CNC Hundegger BVX Exporter license.</summary>
        public static void CheckForHundeggerBvxExporterLicense()
        {
            // No result comes back. Success means returning without an exception, which
            // IsSpLicenceValid turns into true when this method is passed as its delegate.
            CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            // Nothing is cached between calls: each call builds a new array and goes through
            // ExecuteMethod again.
            ExecutionServices.ExecuteMethod(null, "CEED8F9A74CE48AA8B2FF1F48D4C3493", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for Cut Opening Pro license.</summary>
        public static void CheckForCutOpeningProLicense()
        {
            // The free tier is a separate pair, CheckForCutOpeningFreeLicense, with its own
            // identifier, and calling this method does not run that check.
            CheckForCutOpeningProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "D46F785010DD44BC9400A125EEB57CC5", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for Excel2R license.</summary>
        public static void CheckForExcel2RLicense()
        {
            CheckForExcel2RLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "2DEE41C869DF4727A63B12DF52C2EC1D", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for FabWindow license.</summary>
        public static void CheckForFabWindowLicense()
        {
            CheckForFabWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "5F4A7C09C0B44601A9B23F4697E3F117", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartWindow license.</summary>
        public static void CheckForSmartWindowLicense()
        {
            CheckForSmartWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "B1E3CA66E84D4792AEA27F81C648F115", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartAssemblies license.</summary>
        public static void CheckForSmartAssembliesLicense()
        {
            CheckForSmartAssembliesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "85DCD2A0B3784610BAC2606938825C31", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartHelp license.</summary>
        public static void CheckForSmartHelpLicense()
        {
            CheckForSmartHelpLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "18DF2FE31BF84F6FA0FBFAAFB2C52B63", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartBrowser license.</summary>
        public static void CheckForSmartBrowserLicense()
        {
            CheckForSmartBrowserLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            // The free, power, pro and simple variants of this check are separate pairs with their
            // own identifiers in the other part of the class.
            ExecutionServices.ExecuteMethod(null, "D3C6D59A5E0B4D3D95F39FB6F13A7717", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for BimTree license.</summary>
        public static void CheckForBimTreeLicense()
        {
            CheckForBimTreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "9B0004CF021E4A28B8F8E59A7DA109BA", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for FloorPanelLayout license.</summary>
        public static void CheckForFloorPanelLayoutLicense()
        {
            // This check is distinct from the plain floor check and its M, C, Lt and Sip variants
            // in the other part of Licenses, each of which passes a different first identifier.
            CheckForFloorPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "33B37A7B8DDB4A6E838C371675CCF915", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for PanelPacker license.</summary>
        public static void CheckForPanelPackerLicense()
        {
            CheckForPanelPackerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            // When this is called inside a delegate given to LaunchProtectedTool, a
            // NotLicensedException raised here becomes the standard warning and does not reach
            // ExceptionHandler.
            ExecutionServices.ExecuteMethod(null, "96639F3098E640EF9FCB7E48E189C1B3", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for BeamReinforcement license.</summary>
        public static void CheckForBeamReinforcementLicense()
        {
            CheckForBeamReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            // This is the last check in this part. The column and wall reinforcement checks pass
            // their own identifiers and are not covered by this one.
            ExecutionServices.ExecuteMethod(null, "8E02B236EA9A4B75BA50FAC760FD189B", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }
    }
}
