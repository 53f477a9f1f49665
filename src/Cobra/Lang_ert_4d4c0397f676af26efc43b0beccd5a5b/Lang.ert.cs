/*
 * Declares contracts only, with no behavior of their own. HasAppendNonPropertyKeyValues pushes
 * pairs into a HasAppendKeyValue target, and ITreeBuilder is such a target that can also nest.
 * ISet<T> builds on the untyped ISet, so a generic set can also be counted and probed without
 * knowing T. ITest.Run reports its progress through an ITestRunListener.
 */
using System;
using System.Collections.Generic;
namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b
{
    public interface HasAppendKeyValue {
        /// <summary>
        /// Only the key carries the NotNull mark; the value is left unmarked.
        /// </summary>
        void AppendKeyValue([NotNull] string key, object value);
    }

    public interface HasAppendNonPropertyKeyValues {
        /// <summary>
        /// Implementers push their extra pairs into the given target rather than returning them.
        /// </summary>
        void AppendNonPropertyKeyValues([NotNull] HasAppendKeyValue target);
    }

    public interface ICallable {
        object Call(object arg);
    }

    public interface IHasSourceSite {
        [NotNull] SourceSite SourceSite {
            get;
        }
    }

    public interface ISet : System.Collections.IEnumerable {
        /// <summary>
        /// This count has its own name so that it does not clash with ICollection&lt;T&gt;.Count,
        /// because ISet&lt;T&gt; inherits both.
        /// </summary>
        int CountOfISet {
            get;
        }
        bool Contains([NotNull] object item);
    }

    public interface ISet<T> : System.Collections.Generic.ICollection<T>, System.Collections.Generic.IEnumerable<T>, ISet, System.Collections.IEnumerable {
        void AddRange([NotNull] System.Collections.Generic.IEnumerable<T> items);
        [NotNull] ISet<T> Clone();
        bool IsSubsetOf([NotNull] ISet<T> s);
        bool IsSupersetOf([NotNull] ISet<T> s);
        [NotNull] ISet<T> Intersection([NotNull] ISet<T> s);
        [NotNull] ISet<T> Union([NotNull] ISet<T> s);
        [NotNull] ISet<T> Difference([NotNull] ISet<T> s);
        [NotNull] ISet<T> SymmetricDifference([NotNull] ISet<T> s);
        [NotNull] System.Collections.Generic.List<T> ToList();
    }

    public interface ITreeBuilder : HasAppendKeyValue {
        void Indent();
        void Outdent();
    }

    public delegate bool WillDumpHtmlForMethod(object value);
}

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b.Test
{
    /// <summary>Represents a hierarchy of tests, possibly just a single test.</summary>
    public interface ITest {
        [NotNull] string Name {
            get;
        }
        int TestCount {
            get;
        }
        /// <summary>
        /// The listener is handed to Run, so it receives the suite and test notifications declared
        /// below while the run is in progress.
        /// </summary>
        void Run([NotNull] TestRunParams @params, [NotNull] ITestRunListener listener);
    }

    /// <summary>Implement this to receive notifications.</summary>
    public interface ITestRunListener {
        void SuiteStarted([NotNull] TestSuite ts);
        void SuiteEnded([NotNull] TestSuite ts);
        void TestStarted([NotNull] Test t);
        void TestEnded([NotNull] Test t);
        void TestFailed([NotNull] Test t, [NotNull] Exception exc);
    }
}
