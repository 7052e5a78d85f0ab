/*
 * Declares a serializable exception type that adds no members of its own; each of its four
 * constructors passes its message, inner exception or serialization data straight to
 * System.Exception.
 */
namespace DMX_
{

    [System.Serializable]
    class HandleProcessCorruptedStateExceptions : System.Exception
    {
        public HandleProcessCorruptedStateExceptions() { }
        public HandleProcessCorruptedStateExceptions(string message) : base(message) { }
        public HandleProcessCorruptedStateExceptions(string message, System.Exception innerException) : base(message, innerException) { }
        protected HandleProcessCorruptedStateExceptions(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
