/*
 * xUnit tests on the framing-dimensioning models. They check VisibilityVM's rule that keeps Front
 * on and read-only while Side or Back is on. They also check its two copy paths: the constructor
 * takes three flags, while GetCopy takes all five. The rest covers the names and change notice of
 * DimensionSideAndJoinBetweenItem, and how IsEqaulTo matches a missing type against the two type
 * classes. Each test builds its own objects, so no state is shared between tests.
 */
using System.Collections.Generic;
using VelraVio.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using VelraVio.Revit.FramingDimensioning.Utils.ProjectUtils;
using VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using VelraVio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using VelraVio.Revit.FramingExtensions4D.FramingTools.Dimensioning;
using Xunit;

namespace VelraVio.Tests
{
    public class FramingExtensions4DTests
    {
        [Fact]
        public void SettingsChangeed_KeepsFrontOnWhileSideOrBackIsOn()
        {
            var vm = new VisibilityVM { Front = false, Side = false, Back = true };

            // The rule runs only when the handler is called, here with the model itself as sender
            // and no event arguments: Back on forces Front to true and locks it.
            vm.SettingsChangeed(vm, null);
            Assert.True(vm.Front);
            Assert.True(vm.IsMainGeomentryFrontReadOnly);

            // With Back and Side both off, the handler unlocks Front, and a Front set to false
            // then stays false through the next call.
            vm.Back = false;
            vm.SettingsChangeed(vm, null);
            Assert.False(vm.IsMainGeomentryFrontReadOnly);
            vm.Front = false;
            vm.SettingsChangeed(vm, null);
            Assert.False(vm.Front);
        }

        [Fact]
        public void VisibilityCopies_CopyThreeFlagsOrAll()
        {
            var source = new VisibilityVM { Front = false, Side = false, Back = true, IncludePrecastConcreateToConreate = true, IsMainGeomentryFrontReadOnly = false };

            // The source has IncludePrecastConcreateToConreate true and the read-only flag false.
            // The copy shows false and true, so this constructor takes neither value from the
            // source.
            var copy = new VisibilityVM(source);
            Assert.Equal((false, false, true), (copy.Front, copy.Side, copy.Back));
            Assert.False(copy.IncludePrecastConcreateToConreate);
            Assert.True(copy.IsMainGeomentryFrontReadOnly);

            // GetCopy keeps all five values exactly, even this combination in which Back is on
            // while Front is off and unlocked.
            var full = source.GetCopy();
            Assert.Equal((false, false, true, true, false), (full.Front, full.Side, full.Back, full.IncludePrecastConcreateToConreate, full.IsMainGeomentryFrontReadOnly));
        }

        [Fact]
        public void DimensionSideItem_NameIsLocalizedAndCreateDimensionsNotifies()
        {
            Assert.Equal("Front elements in view", new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Front }.Name);
            Assert.Equal("Back elements in view", new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back }.Name);
            Assert.Equal("Side elements in view", new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Side }.Name);
            // A position with no named member falls back to its number as text.
            Assert.Equal("7", new DimensionSideAndJoinBetweenItem { Position = (DimensionElementsInViewPosition)7 }.Name);

            var item = new DimensionSideAndJoinBetweenItem();
            var changed = new List<string>();
            item.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            item.CreateDimensions = true;
            // Exactly one notification is raised, named after the property.
            Assert.Equal(new[] { nameof(DimensionSideAndJoinBetweenItem.CreateDimensions) }, changed);
        }

        [Fact]
        public void IsEqaulTo_ComparesIdentityNotSize()
        {
            var missing = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x95", "uid-1", 45, 95);

            // The width and depth differ (45 and 95 against 1 and 2) and the result is still true,
            // so size takes no part in the comparison.
            Assert.True(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "uid-1", Width = 1, Depth = 2 }));
            // Only the UID differs here, which is enough for false.
            Assert.False(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "uid-2" }));
            // Only the type name differs here.
            Assert.False(missing.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45x120", TypeUID = "uid-1" }));
            Assert.True(missing.IsEqaulTo(new SerializedType { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "uid-1", Width = 9 }));
            // A null argument to either overload gives false rather than throwing.
            Assert.False(missing.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(missing.IsEqaulTo((SerializedType)null));
        }
    }
}
