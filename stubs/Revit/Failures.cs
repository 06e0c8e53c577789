// Stand-in for the host's failure handling (Autodesk.Revit.DB): a transaction hands the failures
// its commit raised to the preprocessor set on it, and rolls back when that asks for it.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult { Continue, ProceedWithRollBack }

    public enum FailureResolutionType { Default, SetValue, Others }

    public enum TransactionStatus { Uninitialized, Started, RolledBack, Committed }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public partial class FailureDefinitionId : IEquatable<FailureDefinitionId>
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }
        public bool Equals(FailureDefinitionId other) => other is not null && other.Guid == Guid;
        public override bool Equals(object obj) => Equals(obj as FailureDefinitionId);
        public override int GetHashCode() => Guid.GetHashCode();
        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new FailureDefinitionId(new Guid("1b5a3b6e-8f29-4d7c-9d0e-0c1a3f7a2b11"));
        }

        public static class GeneralFailures
        {
            public static FailureDefinitionId DuplicateValue { get; } = new FailureDefinitionId(new Guid("5c1f2e7a-3d44-4b8e-a7f1-2e9b6c0d4a22"));
        }
    }

    public partial class FailureMessage
    {
        public FailureMessage(FailureDefinitionId id) { Id = id; }
        public FailureDefinitionId Id { get; }
        public List<FailureResolutionType> AttemptedResolutions { get; } = new List<FailureResolutionType>();
    }

    public partial class FailureMessageAccessor
    {
        internal FailureMessageAccessor(FailureMessage message) { Message = message; }
        internal FailureMessage Message { get; }
        public FailureDefinitionId GetFailureDefinitionId() => Message.Id;
    }

    public partial class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _messages = new List<FailureMessageAccessor>();
        private readonly string _transactionName;

        internal FailuresAccessor(string transactionName, IEnumerable<FailureMessage> messages)
        {
            _transactionName = transactionName;
            foreach (var m in messages) _messages.Add(new FailureMessageAccessor(m));
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;
        public string GetTransactionName() => _transactionName;
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => failure.Message.AttemptedResolutions;
    }

    public partial class FailureHandlingOptions
    {
        internal IFailuresPreprocessor Preprocessor { get; private set; }
        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor preprocessor) { Preprocessor = preprocessor; return this; }
    }

    public partial class Transaction : IDisposable
    {
        private FailureHandlingOptions _options = new FailureHandlingOptions();

        public Transaction(Document document, string name) { Document = document; Name = name; }

        public Document Document { get; }
        public string Name { get; }
        public TransactionStatus Status { get; private set; } = TransactionStatus.Uninitialized;

        /// <summary>The failures the host raises when this transaction commits.</summary>
        public List<FailureMessage> PendingFailures { get; } = new List<FailureMessage>();

        public FailureHandlingOptions GetFailureHandlingOptions() => _options;
        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _options = options;

        public TransactionStatus Start() { Status = TransactionStatus.Started; return Status; }

        /// <summary>
        /// This stub commits whatever the status; Revit's Commit throws when the transaction was
        /// never started, so a missing Start call goes unnoticed here.
        /// </summary>
        public TransactionStatus Commit()
        {
            var result = FailureProcessingResult.Continue;
            if (PendingFailures.Count > 0 && _options.Preprocessor != null)
                result = _options.Preprocessor.PreprocessFailures(new FailuresAccessor(Name, PendingFailures));
            Status = result == FailureProcessingResult.ProceedWithRollBack ? TransactionStatus.RolledBack : TransactionStatus.Committed;
            return Status;
        }

        public TransactionStatus RollBack() { Status = TransactionStatus.RolledBack; return Status; }

        public void Dispose()
        {
            if (Status == TransactionStatus.Started) RollBack();
        }
    }
}
