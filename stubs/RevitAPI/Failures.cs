// Stand-in for the failure processing of the Revit API (Autodesk.Revit.DB); see DB.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Revit's enum also has ProceedWithCommit and WaitForUserInput.
    /// </summary>
    public enum FailureProcessingResult { Continue, ProceedWithRollBack }

    public enum FailureResolutionType { Default, DeleteElements, FixElements }

    public class FailureDefinitionId : IEquatable<FailureDefinitionId>
    {
        public FailureDefinitionId(Guid guid) => Guid = guid;

        public Guid Guid { get; }

        public bool Equals(FailureDefinitionId other) => !(other is null) && other.Guid == Guid;
        public override bool Equals(object obj) => Equals(obj as FailureDefinitionId);
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static readonly FailureDefinitionId CannotMakeTypeCB = new FailureDefinitionId(new Guid("5d2b0f1e-7a43-4c11-9c1e-0f6a2b9d3c41"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _id = id;
            AttemptedResolutionTypes = attemptedResolutionTypes.ToList();
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    /// <summary>Hands back the failure messages, and their attempted resolution types, it was made with.</summary>
    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _messages;

        /// <summary>
        /// Revit gives no public constructor and fills in the messages itself; here they are
        /// exactly those passed in.
        /// </summary>
        public FailuresAccessor(params FailureMessageAccessor[] messages) => _messages = messages.ToList();

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => failure.AttemptedResolutionTypes;
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}
