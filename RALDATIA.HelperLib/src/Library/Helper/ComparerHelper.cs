/*
 * Turns delegates into IEqualityComparer instances for collections. The nested comparer answers
 * true for two nulls or the same reference before calling the equality delegate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace RALDATIA.Library.Helper
{
  public static class ComparerHelper
  {
    public static IEqualityComparer<T> Create<T> (Func<T, T, bool> equals,Func<T,int> getHashCode = null)
    {
      return new DelegateComparer<T> (equals, getHashCode);
    }

    class DelegateComparer<T> : IEqualityComparer<T>
    {
      private readonly Func<T, T, bool> _equals;
      private readonly Func<T, int> _getHashCode;
      
      public DelegateComparer(Func<T,T,bool> equals, Func<T,int> getHashCode = null)
      {
        if (equals == null)
          throw new NullReferenceException("Equals cannot be null");
        _equals = equals;
        _getHashCode = getHashCode;
      }

      public bool Equals(T x, T y)
      {
        if (x == null)
        {
          if (y == null)
            return true;
        }
        // If only one side is null, the delegate still receives that null.
        if (ReferenceEquals (x, y))
          return true;
        return _equals.Invoke (x, y);
      }

      public int GetHashCode(T obj)
      {
        // Without a hash delegate every item hashes to 0, putting all items in one bucket.
        return _getHashCode?.Invoke(obj) ?? 0; 
      }
    }
  }
}
