// Stand-in for Revit's API (Revit, the host CAD program, is not rebuilt): only what the parts call.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The failures of one transaction and the resolutions already tried on each.
    /// </summary>
    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _messages;
        private readonly Dictionary<FailureMessageAccessor, List<FailureResolutionType>> _attempts =
            new Dictionary<FailureMessageAccessor, List<FailureResolutionType>>();

        public FailuresAccessor(IEnumerable<FailureMessageAccessor> messages)
        {
            _messages = messages.ToList();
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages.ToList();

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) =>
            _attempts.TryGetValue(failure, out var attempts) ? attempts.ToList() : new List<FailureResolutionType>();

        public void ResolveFailure(FailureMessageAccessor failure)
        {
            if (!_attempts.ContainsKey(failure))
                _attempts[failure] = new List<FailureResolutionType>();
            _attempts[failure].Add(FailureResolutionType.Default);
        }
    }
}
