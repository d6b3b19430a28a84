/*
 * Flag bits for a stream's attributes that combine by OR; None is zero.
 */
using System;


namespace Trinet.Core.IO.Ntfs
{
  [Flags]
  public enum FileStreamAttributes
  {
    None = 0,
    ModifiedWhenRead = 1,
    ContainsSecurity = 2,
    ContainsProperties = 4,
    Sparse = 8
  }
}
