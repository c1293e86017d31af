/*
 * Event arguments holding a success flag and an exception, both stored by the constructor as
 * given.
 */
namespace App.Holders
{
    using System;

    internal sealed class CompletionEventArgs : EventArgs
    {
        internal bool Succeeded;
        internal Exception Fault;

        public CompletionEventArgs(bool succeeded, Exception fault)
        {
            this.Succeeded = succeeded;
            this.Fault = fault;
        }

        /// <summary>
        /// Reads the mutable field, so later writes to it show through here.
        /// </summary>
        public bool IsSuccessful => 
            this.Succeeded;

        public Exception Error => 
            this.Fault;
    }
}
