/*
 * Runs protected tool entry points after preparing the license agent, and also holds the remaining
 * per-feature check methods. LaunchProtectedTool, LaunchProtectedToolFunction and IsSpLicenceValid
 * share one flow: return early on a null delegate, call VerifyStores, then invoke the delegate
 * inside a try block. In that try block, a NotLicensedException or LicenseProxyException becomes a
 * warning box instead of an error. VerifyStores initializes the agent's stores and requests a
 * distributed acquire, and it swallows every failure so it never stops a launch. The check methods
 * follow the same two-step pattern as the CNC checks, and when one of them throws inside a
 * launcher's delegate, the launcher reports it.
 */
using System;
using System.Runtime.CompilerServices;
using Ac.Gui.Forms;
using Sp.Agent;
using Sp.Agent.Execution;
using VelraVio.Revit.Extentions.Utilities;
using System.Windows.Forms;
using ExecutionServices = Slps.Engine.Execution.Internal.ExecutionServices;

namespace VelraVio.Licensing
{
    /// <summary>Helper class to check for protected features</summary>
    public static partial class Licenses
    {
        /// <summary>
        /// The class is private, so only code inside Licenses can create it. All three launch
        /// helpers handle it exactly like NotLicensedException.
        /// </summary>
        private class LicenseProxyException : Exception
        {
        }

        /// <summary>Launches the protected tool. Notifies user if no license is found and and does not execute the specified <c>startMethod</c></summary>
        /// <param name="startMethod">The start method.</param>
        public static void LaunchProtectedTool(Action startMethod)
        {
            // The try also covers VerifyStores, but that method swallows its own errors, so the
            // catches below in practice see exceptions raised by startMethod.
            try
            {
                // A null delegate returns silently: no check runs and no message is shown.
                if (startMethod is null)
                    return;

                // This runs before startMethod, so any store setup it performs is complete by the
                // time a check inside the delegate executes.
                VerifyStores();
                // A failing license check anywhere inside this call, for example
                // CheckForRoofLicense, throws out of the delegate into the first catch. Any work
                // the delegate did before that point is not undone.
                startMethod();
            }
            catch (Exception e) when (e is NotLicensedException || e is LicenseProxyException)
            {
                // The text is the same in all three helpers, and the exception object is dropped,
                // so the message never says which feature was refused.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning);
            }
            catch (Exception e)
            {
                // Any other failure is shown through ExceptionHandler and not rethrown from here,
                // so the caller receives no exception from this path.
                ExceptionHandler.Show(e);
            }
        }

        /// <summary>Launches the protected tool. Notifies user if no license is found and and does not execute the specified <c>startMethod</c></summary>
        /// <param name="startMethod">The start method.</param>
        /// <returns>Returns True if start was successfull, False otherwise.</returns>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            try
            {
                // A null delegate returns false without a message, the same value a refused
                // license gives, so the result alone does not tell the two cases apart.
                if (startMethod is null)
                    return false;

                VerifyStores();
                // The bool returned by startMethod is not read. Only whether the call throws
                // decides what this method returns.
                startMethod();

                // This is reached whenever startMethod returns without throwing. For example, a
                // delegate that returns false still produces true here.
                return true;
            }
            catch (Exception e) when (e is NotLicensedException || e is LicenseProxyException)
            {
                // The same warning as in LaunchProtectedTool. Execution then falls through to the
                // final return.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning);
            }
            catch (Exception e)
            {
                // Non-license failures are shown but not rethrown, and they also lead to false.
                ExceptionHandler.Show(e);
            }

            // Both catch paths end here, so any exception from startMethod gives false.
            return false;
        }

        /// <summary>
        /// Launches the checkLicence. Notifies when no License was found.
        /// </summary>
        /// <param name="checkLicence">The license check.</param>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            // This method has no general catch: an exception other than the two license types
            // escapes to the caller, unlike in the two launch helpers.
            try
            {
                // A null check returns false with no message and skips VerifyStores.
                if (checkLicence is null)
                    return false;

                VerifyStores();
                // If a check method such as CheckForWallLicense is passed, the result is true
                // exactly when that check throws nothing.
                checkLicence();

                // True means only that checkLicence returned normally.
                return true;
            }
            catch (Exception e) when (e is NotLicensedException || e is LicenseProxyException)
            {
                // The user sees the warning before false is returned, so callers need not show a
                // message of their own.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning);
            }

            // This is reached only after a license exception has been caught and reported.
            return false;
        }

        /// <summary>
        /// Prepares the agent before each protected call. All three launch helpers call it before
        /// their delegate.
        /// </summary>
        private static void VerifyStores()
        {
            // The empty catch below silently ignores a failure in either call, and the launch
            // continues. A missing license then shows up only through the checks themselves.
            try
            {
                // If this throws, the Acquire call below is skipped as well, because both calls
                // sit in one try.
                SpAgent.Configuration.VerifyStoresInitialized();
                // The callback ignores its argument and returns an empty string array, so it hands
                // no names back to Acquire.
                SpAgent.Distributed.Acquire(_ => Array.Empty<string>()); 
            }
            catch { }
        }

        #region Generated
        /// <summary>Check for Building Energy license.</summary>
        public static void CheckForBuildingEnergyLicense()
        {
            // Like the CNC checks, the outcome is signalled only by whether the call throws.
            CheckForBuildingEnergyLicenseWithoutProxy();
        }
        /// <summary>
        /// The body is empty: featureName is never read, and a call returns at once without running
        /// any check.
        /// </summary>
        static void CheckForLicenseWithProxy(string featureName) { }

        /// <summary>
        /// NoInlining keeps this companion a separate frame that the JIT will not merge into the
        /// wrapper above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            // The null instance argument, the empty array and the two null trailing arguments
            // match every other check. Only the first string changes from check to check.
            ExecutionServices.ExecuteMethod(null, "4C86D7CEA8A4469D9B5B18B96840EB51", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WoodFramingClt license.</summary>
        public static void CheckForWoodFramingCltLicense()
        {
            // Exceptions from the companion pass through uncaught. Call this inside
            // LaunchProtectedTool to get the standard warning on a NotLicensedException.
            CheckForWoodFramingCltLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "F32D42945C70457F997351BD57F00314", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for Column Reinforcement license.</summary>
        public static void CheckForColumnReinforcementLicense()
        {
            // This is separate from the beam and wall reinforcement checks: each passes its own
            // first identifier, so passing one says nothing about the others.
            CheckForColumnReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "FA64ACD95AE2476596AEA49B41BFFB27", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartDocumentation license.</summary>
        public static void CheckForSmartDocumentationLicense()
        {
            // This method keeps nothing between calls, so every call goes through ExecuteMethod
            // again.
            CheckForSmartDocumentationLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            // No value from the caller reaches the check. Only the fixed strings and an empty
            // array are passed.
            ExecutionServices.ExecuteMethod(null, "64EF04B0FB8345A780259774E979CA79", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for DynamicLegend license.</summary>
        public static void CheckForDynamicLegendLicense()
        {
            // Calling the companion directly gives the same effect, because the wrapper only
            // forwards.
            CheckForDynamicLegendLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "4B7320D040A941E99139003085C11CCB", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for Floor license.</summary>
        public static void CheckForFloorLicense()
        {
            // The floor variants (M, C, Lt, Sip and panel layout) each have their own pair and
            // identifier, so passing this check does not cover them.
            CheckForFloorLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "9A08BC7A3BFF460782754D4DB1C83675", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for InsertElements license.</summary>
        public static void CheckForInsertElementsLicense()
        {
            // If this throws inside IsSpLicenceValid, the warning is shown and false is returned.
            CheckForInsertElementsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "4B0B5ABC35AE4802997EE9D374D5BFD9", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for RasManager license.</summary>
        public static void CheckForRasManagerLicense()
        {
            // Any exception type other than the two license ones escapes IsSpLicenceValid but is
            // shown by the two launch helpers.
            CheckForRasManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "BA0AF7B3D95047529C90151611429A8F", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for Roof license.</summary>
        public static void CheckForRoofLicense()
        {
            // The roof variants (M, M sandwich panels, Sip and panel layout) are separate pairs
            // with different identifiers.
            CheckForRoofLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "35F4F775C8FC472DA3BC7E99D2DF8C45", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartConnections license.</summary>
        public static void CheckForSmartConnectionsLicense()
        {
            // This check is independent of every other check in the class, and no check here calls
            // another.
            CheckForSmartConnectionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "9ABE777D186848E1A6D83ABD49DD01DB", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartDiffusers license.</summary>
        public static void CheckForSmartDiffusersLicense()
        {
            // The return type is void, so nothing tells a caller which tier of license matched.
            // The only signal is success or an exception.
            CheckForSmartDiffusersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "57081D953C5742AAAAF024D306596070", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartDimensions license.</summary>
        public static void CheckForSmartDimensionsLicense()
        {
            // Because the checks share no state, calling them in a different order gives the same
            // outcomes.
            CheckForSmartDimensionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "0DF29B79010B4245903BA345BFAD0E8F", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartFloors license.</summary>
        public static void CheckForSmartFloorsLicense()
        {
            // This is a separate check from the plain floor check above, with its own first
            // identifier.
            CheckForSmartFloorsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "62C6B459693A4FD2A9E990C106746D5C", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartHangers license.</summary>
        public static void CheckForSmartHangersLicense()
        {
            // The newer hangers check further down, CheckForMepHangersNewLicense, is a distinct
            // pair and is not run by this one.
            CheckForSmartHangersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "7473237C69E947E8B856593AE66F39F2", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartSelect license.</summary>
        public static void CheckForSmartSelectLicense()
        {
            // Inside LaunchProtectedToolFunction, a failure here makes that method return false
            // after the warning.
            CheckForSmartSelectLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "00071B9175BB4C68B145EA41BCD8B2E7", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartSheets license.</summary>
        public static void CheckForSmartSheetsLicense()
        {
            // The wrapper has no attribute of its own, so the JIT may inline it while the
            // companion stays a separate frame.
            CheckForSmartSheetsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "CECE6587645344AFA183C8A1C2F7A9F4", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartSprinklers license.</summary>
        public static void CheckForSmartSprinklersLicense()
        {
            // Running this check twice runs ExecuteMethod twice, because nothing is remembered.
            CheckForSmartSprinklersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "9595D2B718BA4D7FBE687970E99B58B9", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartViews license.</summary>
        public static void CheckForSmartViewsLicense()
        {
            // The Sip variant, CheckForSmartviewsSipLicense, is a separate pair and is not implied
            // by this check.
            CheckForSmartViewsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "590CFB92FC3C4463A23E25152D8093A9", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartWalls license.</summary>
        public static void CheckForSmartWallsLicense()
        {
            // This check is independent of the plain wall check: the identifiers differ, and each
            // must be called on its own.
            CheckForSmartWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "AFE8F0EE585045AE929A1F9058832056", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SortCope license.</summary>
        public static void CheckForSortCopeLicense()
        {
            // It is a sibling of CheckForSortMarkLicense just below, but the two checks do not
            // call each other.
            CheckForSortCopeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "EBFE73DA1ECE4A259F5BFA6F05DE6D40", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SortMark license.</summary>
        public static void CheckForSortMarkLicense()
        {
            // An exception raised here is not wrapped or translated, so the caller sees exactly
            // what ExecuteMethod threw.
            CheckForSortMarkLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "BB9C2D4D5A2A41C6AD9F0D61BD72A4C2", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for UValue license.</summary>
        public static void CheckForUValueLicense()
        {
            // The check takes no arguments, so it cannot be made to vary by caller input.
            CheckForUValueLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "3EBDC493DE05426BB580F6D32FE6C183", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for Wall license.</summary>
        public static void CheckForWallLicense()
        {
            // The wall family (M, Lt, M Rockzero, M sandwich panels, Sip, Oak, M curtain walls, M
            // ventilated and reinforcement) each passes its own identifier.
            CheckForWallLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "B9ECA279ACEA471FAC5E55685CF858DB", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WallReinforcement license.</summary>
        public static void CheckForWallReinforcementLicense()
        {
            // This is one of three reinforcement checks, and none of them implies another.
            CheckForWallReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "0E6716E74402406AA6D3352303C5E2AC", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for RoofPanelLayout license.</summary>
        public static void CheckForRoofPanelLayoutLicense()
        {
            // This is distinct from the floor panel layout check in the other part of the class,
            // and the identifiers differ.
            CheckForRoofPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "12FB644B2AD14C39858A4E45B8EEA2D3", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for RHeating license.</summary>
        public static void CheckForRHeatingLicense()
        {
            // Calling this outside a launch helper means any exception reaches the caller with no
            // warning shown.
            CheckForRHeatingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "2F582C5CCA864C33874A80CEC483222E", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for HundeggerBvx2PanelingExporter license.</summary>
        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            // This paneling exporter check is separate from the plain BVX exporter check in the
            // other part, and the identifiers differ.
            CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "060381C2B0714170AF1BC959EA5F6645", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for RandekExporter license.</summary>
        public static void CheckForRandekExporterLicense()
        {
            // A second exporter check of this family, CheckForRandekCdt4ExporterLicense, passes a
            // different identifier further down.
            CheckForRandekExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "7A9DA9A1E95D4D44AA5E43A1DBA7B173", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WeinmannBtlxExporter license.</summary>
        public static void CheckForWeinmannBtlxExporterLicense()
        {
            // The BTLx, BTL, BTL CLT, WUP and WUP metal checks that follow are five independent
            // pairs.
            CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "29AC9D046E4648DA9FC41111E0BE544C", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WeinmannBtlExporter license.</summary>
        public static void CheckForWeinmannBtlExporterLicense()
        {
            // Passing the BTLx check above does not make this one pass, because it selects a
            // different identifier.
            CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "68D44E30E34E46269D3B1EF2C218E0B4", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WeinmannBtlCltExporter license.</summary>
        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            // This check shares nothing with its neighbours beyond the second identifier string
            // and the call shape.
            CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "769809A4DB6D4792B884C32DB6759D0B", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WeinmannWupExporter license.</summary>
        public static void CheckForWeinmannWupExporterLicense()
        {
            // The metal variant just below is a separate pair, so a caller needing both must call
            // both.
            CheckForWeinmannWupExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "961066ED3A6345F4867771ABD9A4D0BB", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WeinmannWupMetalExporter license.</summary>
        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            // If this check throws partway through a delegate, work the delegate did earlier
            // remains in place.
            CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "7CBA14CBC0E249CBBDF40DD27FCA5A2F", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for RandekCdt4Exporter license.</summary>
        public static void CheckForRandekCdt4ExporterLicense()
        {
            // As with every companion here, the first argument to ExecuteMethod is null.
            CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "3EB156C27DBE449D9EFD6994941A7A4D", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for EasyframeExporter license.</summary>
        public static void CheckForEasyframeExporterLicense()
        {
            // The EZX variant below is its own pair, and passing one does not satisfy the other.
            CheckForEasyframeExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "11B74AB87CDF4B57A0B2007695985FAB", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for EasyframeEzxExporter license.</summary>
        public static void CheckForEasyframeEzxExporterLicense()
        {
            // This runs the check again on every call, because no earlier result is kept.
            CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "EF9B7F583C244437AB7E9A0AC20C8D79", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SpidaSsfExporter license.</summary>
        public static void CheckForSpidaSsfExporterLicense()
        {
            // The outcome is only a normal return or an exception, and the method gives no reason
            // for a refusal.
            CheckForSpidaSsfExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "5F2DDDD243824B34A9E460CE2E3FF740", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for In4HornetSaw license.</summary>
        public static void CheckForIn4HornetSawLicense()
        {
            // This can be passed straight to IsSpLicenceValid as its Action.
            CheckForIn4HornetSawLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "F275803B1F964097A1EE19411A6D0E4D", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for MitekEhxExporter license.</summary>
        public static void CheckForMitekEhxExporterLicense()
        {
            // Like every wrapper here, it forwards with no arguments and returns nothing.
            CheckForMitekEhxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "336AE924009A47ACAAAE5F419C6E6ED7", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for PostBeamFraming license.</summary>
        public static void CheckForPostBeamFramingLicense()
        {
            // Called through LaunchProtectedTool, a refusal here stops the rest of the delegate
            // from running.
            CheckForPostBeamFramingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "A8ACA76AEAAD4890B88140E173175725", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for CutOpeningFree license.</summary>
        public static void CheckForCutOpeningFreeLicense()
        {
            // This is the free tier of the cut-opening feature. CheckForCutOpeningProLicense in
            // the other part is a separate check.
            CheckForCutOpeningFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "8DB5E5ED0D074CECBF4D2BCF0021CC87", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for FloorM license.</summary>
        public static void CheckForFloorMLicense()
        {
            // This is one of the floor variants, each independent of the plain floor check.
            CheckForFloorMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "B7D2442A622D48169EE13378D22DA34B", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for FloorC license.</summary>
        public static void CheckForFloorCLicense()
        {
            // The identifier differs from the M variant's, so each variant must be checked on its
            // own.
            CheckForFloorCLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "F06B3743A7D8404CAAB674290A199BE5", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for FloorLt license.</summary>
        public static void CheckForFloorLtLicense()
        {
            // The Lt variant has no link to the other floor checks in this code.
            CheckForFloorLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "459103D507914A4EA4D2A45461BECAA1", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for FloorSip license.</summary>
        public static void CheckForFloorSipLicense()
        {
            // The Sip variant is the last of the floor group, with its own identifier.
            CheckForFloorSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "925EC0AADF944555B78FE3FCC6BB3A9A", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for RoofM license.</summary>
        public static void CheckForRoofMLicense()
        {
            // This is the M variant of the roof group. The sandwich panels check below is
            // separate.
            CheckForRoofMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "8C52CFEE56C243DA90C099F07E164041", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for RoofMSandwichPanels license.</summary>
        public static void CheckForRoofMSandwichPanelsLicense()
        {
            // Passing the plain RoofM check does not run this one, because the identifiers differ.
            CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "9C0784D5430042B7A88A28B75F73A717", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for RoofSip license.</summary>
        public static void CheckForRoofSipLicense()
        {
            // The Sip roof check is independent of the wall and floor Sip checks.
            CheckForRoofSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "A0B472C0AB7E49A6A461C262830EA06D", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartBrowserFree license.</summary>
        public static void CheckForSmartBrowserFreeLicense()
        {
            // This is the first of four tier checks for the browser feature. None of them runs
            // another, and none covers the plain check in the other part.
            CheckForSmartBrowserFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "7766D7CDE4ED4223927DDAFB91512714", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartBrowserPower license.</summary>
        public static void CheckForSmartBrowserPowerLicense()
        {
            // Tiers are not ordered in this code: passing this check says nothing about the pro or
            // simple checks.
            CheckForSmartBrowserPowerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "DFB5F0CF952048BDB55FE974A50D4AF6", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartBrowserPro license.</summary>
        public static void CheckForSmartBrowserProLicense()
        {
            // This selects its own identifier, like each tier check.
            CheckForSmartBrowserProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "2ED7EDEB2F174CDEAA4CC83049534783", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartBrowserSimple license.</summary>
        public static void CheckForSmartBrowserSimpleLicense()
        {
            // This is the last tier check. Any exception from it reaches the caller unchanged.
            CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "02531988095F4EDDB0EBBEAF2FFB69BE", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for LibraryManager license.</summary>
        public static void CheckForLibraryManagerLicense()
        {
            // This wrapper only forwards, so its result is the companion's result.
            CheckForLibraryManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "7863A36268C3444FBEC96993218962D9", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for MepHangersNew license.</summary>
        public static void CheckForMepHangersNewLicense()
        {
            // This is distinct from CheckForSmartHangersLicense, and the two pass different
            // identifiers.
            CheckForMepHangersNewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "FF6A8E5B4DD14FBBA394166B0B066B9B", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartviewsSip license.</summary>
        public static void CheckForSmartviewsSipLicense()
        {
            // This is the Sip variant of the views check, separate from CheckForSmartViewsLicense.
            CheckForSmartviewsSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "F92C2F2EDCA54C359F055089AC59C708", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WallM license.</summary>
        public static void CheckForWallMLicense()
        {
            // The M variant is the base of several wall M checks below, but none of them calls
            // this one.
            CheckForWallMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "070C8700A6F2400C814F076F1F99000F", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WallLt license.</summary>
        public static void CheckForWallLtLicense()
        {
            // The Lt variant has its own identifier and no connection to WallM.
            CheckForWallLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "3D64B82A7AEF42B69A9FC2844C856759", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WallMRockzero license.</summary>
        public static void CheckForWallMRockzeroLicense()
        {
            // This is independent of WallM, so passing WallM does not make this check pass.
            CheckForWallMRockzeroLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "62432290F66442C7B43D962B5A7C83BC", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WallMSandwichPanels license.</summary>
        public static void CheckForWallMSandwichPanelsLicense()
        {
            // The sandwich panels wall check is independent of the roof sandwich panels check.
            CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "5C69896CB3CD42A0838BC2809984734D", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WallSip license.</summary>
        public static void CheckForWallSipLicense()
        {
            // The Sip wall check is separate from the roof and floor Sip checks.
            CheckForWallSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "9380E6BBACA44718B720ADD6DB614EF3", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WallOak license.</summary>
        public static void CheckForWallOakLicense()
        {
            // This check carries its own identifier and no shared state.
            CheckForWallOakLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "E9035CD388F648FCA2742EB931DB2B66", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WallMCurtainWalls license.</summary>
        public static void CheckForWallMCurtainWallsLicense()
        {
            // The curtain walls check is a separate pair, and calling it runs only this check.
            CheckForWallMCurtainWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "52EB87412306414CB21D1BD17DBA5DF7", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for WallMVentilated license.</summary>
        public static void CheckForWallMVentilatedLicense()
        {
            // The ventilated variant is the last of the wall group, and exceptions pass through
            // uncaught.
            CheckForWallMVentilatedLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "41B41693778F46BE9710F497AE2AC21D", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for TrussRt license.</summary>
        public static void CheckForTrussRtLicense()
        {
            // This is the first of three truss checks (Rt, M, Lt), each with its own identifier.
            CheckForTrussRtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "D3AD4337FE714CEB9C274C927565D51B", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for TrussM license.</summary>
        public static void CheckForTrussMLicense()
        {
            // Passing the Rt check does not imply this one.
            CheckForTrussMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "0E523114211D413D88863FF4B13B9310", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for TrussLt license.</summary>
        public static void CheckForTrussLtLicense()
        {
            // This is the last truss variant, independent of the two above.
            CheckForTrussLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "C597D86DD9E445F580A2370FA7717503", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for Rafter license.</summary>
        public static void CheckForRafterLicense()
        {
            // The plain rafter check does not cover CheckForRafterMLicense below.
            CheckForRafterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "547C19169C494D57BD7C39BED8E44A56", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for RafterM license.</summary>
        public static void CheckForRafterMLicense()
        {
            // The M variant uses a different identifier from the plain rafter check.
            CheckForRafterMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "9C55A2268AC04FB488E45ED041F41A7C", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartCode license.</summary>
        public static void CheckForSmartCodeLicense()
        {
            // It can be used as the Action for IsSpLicenceValid or inside a LaunchProtectedTool
            // delegate.
            CheckForSmartCodeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "6CE16733EFB949178AE8190DA581E6D1", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartCoordinates license.</summary>
        public static void CheckForSmartCoordinatesLicense()
        {
            // No input is taken, so every call performs the same check.
            CheckForSmartCoordinatesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "2128FEE8BCDD41628F9837EB79FDD2E7", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartFilter license.</summary>
        public static void CheckForSmartFilterLicense()
        {
            // A refusal surfaces only as the exception thrown by ExecuteMethod.
            CheckForSmartFilterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            ExecutionServices.ExecuteMethod(null, "3AFA2FF1381F4DB593B24EE0956117BE", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }

        /// <summary>Check for SmartReview license.</summary>
        public static void CheckForSmartReviewLicense()
        {
            // This is the last check in the class, with the same shape as every other.
            CheckForSmartReviewLicenseWithoutProxy();
        }

        /// <summary>
        /// NoInlining keeps this companion in its own frame, as with every other companion here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            var parameters = new object[] { };
            // The second string is the same value passed by every check in both parts of Licenses.
            ExecutionServices.ExecuteMethod(null, "C2CEAD1DC8C549E9A769912E805C11C2", "3A9D6434AA9E5E7F33F0DBC38695319F", parameters, null, null);
        }
        #endregion
    }
}
