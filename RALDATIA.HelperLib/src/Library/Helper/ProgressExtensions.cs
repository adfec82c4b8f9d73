/*
 * Combines the receiver and the extra progress reporters into one aggregating reporter.
 */
namespace RALDATIA.Library.Helper {
  using System;
  using System.Collections.Generic;
  using System.Linq;

  public static class ProgressExtensions {
    public static IProgress<T> Combine<T>(this IProgress<T> self, params IProgress<T>[] progress) {
      // Wraps the single receiver as a sequence so it can be joined with the params array.
      IEnumerable<IProgress<T>> a = ExtensionMethods.ToEnumerable<IProgress<T>>( self );
      return (new App.Singletons.ProgressAggregator<T>( ExtensionMethods.Concat<IProgress<T>>( a, progress ) ));
    }
  }
}
