/*
 * Forwards each progress report to a fixed set of progress targets, which are stored once at
 * construction and called in array order on every Report.
 */
namespace App.Singletons {
  using System;
  using RALDATIA.Library.Helper;
  using System.Collections.Generic;
  using System.Linq;

  internal class ProgressAggregator<T> : RALDATIA.Library.Helper.IProgress<T> {
    private RALDATIA.Library.Helper.IProgress<T>[] targets;
    public ProgressAggregator(IEnumerable<RALDATIA.Library.Helper.IProgress<T>> progresses) {
      // ToArray enumerates the filtered sequence once, so later changes to the source sequence do
      // not change the targets.
      targets = System.Linq.Enumerable.ToArray<RALDATIA.Library.Helper.IProgress<T>>( ExtensionMethods.RemoveNulls<RALDATIA.Library.Helper.IProgress<T>>( progresses ) );
    }
    public void Report(T value) {
      RALDATIA.Library.Helper.IProgress<T>[] a = targets;
      for (int e = NumericConstants.ReadInt( 2924 ); e < a.Length; e += NumericConstants.ReadInt( 2928 )) {
        a[e].Report( value );
      }
    }
  }
}
