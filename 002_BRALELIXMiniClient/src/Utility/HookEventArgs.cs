/*
 * Empty EventArgs subclass that adds no data to the base event arguments.
 */
using System;

namespace BRALELIX.Mini.Client.Utility
{
   public class HookEventArgs:EventArgs
    {
  
    }
}
