// Stand-in of the Revit host's failure-handling API (Revit cannot run here): an accessor hands out
// the failures, attempted resolutions and transaction name it was built with.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a?.Guid == b?.Guid;
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
        public override bool Equals(object obj) => obj is FailureDefinitionId other && this == other;
        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new FailureDefinitionId(new Guid("5f1e1a4c-7d1b-4c3e-9a55-0b3f2e6d8c11"));
        }
    }

    /// <summary>
    /// Revit defines many more resolution types; this stub keeps only Default and DeleteElements.
    /// </summary>
    public enum FailureResolutionType
    {
        Default,
        DeleteElements
    }

    /// <summary>
    /// Revit's FailureProcessingResult also has ProceedWithCommit and WaitForUserInput; this stub
    /// keeps only Continue and ProceedWithRollBack.
    /// </summary>
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        /// <summary>Stand-in only: a failure with the resolutions already tried on it.</summary>
        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutions)
        {
            _id = id;
            AttemptedResolutions = attemptedResolutions.ToList();
        }

        internal IList<FailureResolutionType> AttemptedResolutions { get; }
        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public class FailuresAccessor
    {
        private readonly string _transactionName;
        private readonly IList<FailureMessageAccessor> _failures;

        /// <summary>Stand-in only: the failures that a transaction ran into.</summary>
        public FailuresAccessor(string transactionName, params FailureMessageAccessor[] failures)
        {
            _transactionName = transactionName;
            _failures = failures;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _failures;
        public string GetTransactionName() => _transactionName;
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => failure.AttemptedResolutions;
    }
}
