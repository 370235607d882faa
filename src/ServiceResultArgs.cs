/*
 * Packages the outcome of a service call as event arguments: an exception, a single result, or a
 * collection of results. The collection constructor moves items into its own collection.
 */
using System;

namespace MVVM.Framework
{
    public class ResultsArgs : EventArgs 
    {
        private Exception _error;
        public ResultsArgs(Exception ex)
        {
            _error = ex;
        }

        public Exception Error { get { return _error; } }

        /// <summary>
        /// True exactly when a non-null exception was passed in.
        /// </summary>
        public Boolean HasError { get { return _error != null; } }
    }

    public class ServiceResultArgs<T> : ResultsArgs
    {
        private T _result;
        /// <summary>
        /// Initialized here so Results is an empty collection, not null, after the other
        /// constructors.
        /// </summary>
        private SmartObservableCollection<T> _results = new SmartObservableCollection<T>();

        public ServiceResultArgs(Exception ex)
            : base(ex)
        {

        }

        public ServiceResultArgs(SmartObservableCollection<T> results)
            : base(null)
        {
            // Items are copied into a fresh collection and the caller's collection is then
            // cleared, so later edits to it do not reach Results.
            this._results = new SmartObservableCollection<T>();
            this._results.Repopulate(results);
            results.Clear();
        }

        public ServiceResultArgs(T result)
            : base(null)
        {
            this._result = result;
        }

        public T Result { get { return _result; } }

        public SmartObservableCollection<T> Results { get { return _results; } }

    }
}
