/*
 * Parses command-line tokens into value lists keyed by option name, each dash-prefixed token
 * opening a new key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace RALDATIA.Library.Helper
{
  public class CStartupArgs : Dictionary<String, List<String>>
  {
    public CStartupArgs (String[] aArgs)
    {
      if (aArgs.Length > 0)
      {
        for (int i = 0; i < aArgs.Length;)
        {
          String argName = null;
          
          //  Arg name
          if (aArgs[i].StartsWith ("-"))
            argName = aArgs[i++];
          else
            argName = "ROOT";
          argName = argName.TrimStart ('-');
          List<String> argValues = new List<string> ();

          //  Arg values
          while (i < aArgs.Length && !aArgs[i].StartsWith ("-"))
            argValues.Add (aArgs[i++]);
          // A repeated name overwrites its earlier list, so "-a x -a y" leaves a = [y]; leading
          // bare tokens go under ROOT.
          this[argName] = argValues;
        }
      }
    }
  }
}
