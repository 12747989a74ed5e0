// Stand-in for the CAD host's failure processing (Autodesk.Revit.DB): the failures of a
// transaction, each with its definition id and the resolutions already attempted on it.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithCommit,
        ProceedWithRollBack,
        WaitForUserInput
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        SetValue
    }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b)
        {
            return a is null ? b is null : !(b is null) && a.Guid == b.Guid;
        }

        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return this == obj as FailureDefinitionId;
        }

        public override int GetHashCode()
        {
            return Guid.GetHashCode();
        }
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static readonly FailureDefinitionId CannotMakeTypeCB = new FailureDefinitionId(new Guid("8f14f487-85a9-4b24-8014-0c4f2c211073"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;

        public FailureMessageAccessor(FailureDefinitionId definitionId, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _definitionId = definitionId;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId()
        {
            return _definitionId;
        }
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _failures;

        public FailuresAccessor(IList<FailureMessageAccessor> failures)
        {
            _failures = failures;
        }

        public IList<FailureMessageAccessor> GetFailureMessages()
        {
            return _failures;
        }

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure)
        {
            return failure.AttemptedResolutionTypes;
        }
    }
}
