/*
 * Kinds of file stream, numbered 0 to 10, with Unknown as the zero default.
 */
namespace Trinet.Core.IO.Ntfs
{
  public enum FileStreamType
  {
    Unknown = 0,
    Data = 1,
    ExtendedAttributes = 2,
    SecurityData = 3,
    AlternateDataStream = 4,
    Link = 5,
    PropertyData = 6,
    ObjectId = 7,
    ReparseData = 8,
    SparseBlock = 9,
    TransactionData = 10
  }
}
