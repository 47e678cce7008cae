/*
 * Declares the option enums, state enums and callback delegate types used by the zip archive,
 * file-selection and zlib stream code. Most are plain named choices. A few carry numeric values
 * that matter when stored or compared, such as the deflate method code and the combinable
 * timestamp flags.
 */
namespace Ionic.Zip
{
    using Ionic.Zlib;
    using System;
    using System.IO;

    internal enum AddOrUpdateAction
    {
        AddOnly,
        AddOrUpdate
    }

    public delegate void CloseDelegate(string entryName, Stream stream);

    public enum CompressionMethod
    {
        None,
        /// <summary>
        /// The values match the ZIP format's compression method field, where 0 means stored and 8
        /// means deflate.
        /// </summary>
        Deflate = 8
    }

    internal enum CryptoMode
    {
        Encrypt,
        Decrypt
    }

    public enum EncryptionAlgorithm
    {
        None,
        PkzipWeak,
        WinZipAes128,
        WinZipAes256,
        Unsupported
    }

    public enum ExtractExistingFileAction
    {
        Throw,
        OverwriteSilently,
        DoNotOverwrite,
        InvokeExtractProgressEvent
    }

    public delegate Stream OpenDelegate(string entryName);

    public enum SelfExtractorFlavor
    {
        ConsoleApplication,
        WinFormsApplication
    }

    /// <summary>
    /// Lets a caller pick a compression level for each entry from the file's local path and its
    /// name inside the archive.
    /// </summary>
    public delegate CompressionLevel SetCompressionCallback(string localFileName, string fileNameInArchive);

    public delegate void WriteDelegate(string entryName, Stream stream);

    public enum Zip64Option
    {
        Default = 0,
        AsNecessary = 1,
        Always = 2,
        /// <summary>
        /// Never shares the value 0 with Default, so the two compare equal and cannot be told apart
        /// at run time.
        /// </summary>
        Never = 0
    }

    public enum ZipEntrySource
    {
        None,
        FileSystem,
        Stream,
        ZipFile,
        WriteDelegate,
        JitStream,
        ZipOutputStream
    }

    /// <summary>
    /// These are flags, so members can be OR-ed together: Windows | Unix gives 6, and None (0) sets
    /// no bit.
    /// </summary>
    [Flags]
    public enum ZipEntryTimestamp
    {
        InfoZip1 = 8,
        None = 0,
        Unix = 4,
        Windows = 2,
        DOS = 1
    }

    public enum ZipErrorAction
    {
        Throw,
        Skip,
        Retry,
        InvokeErrorEvent
    }
}

namespace Ionic
{
    using System;
    using System.ComponentModel;

    internal enum ComparisonOperator
    {
        /// <summary>
        /// Each Description carries the operator's symbol text, for example "&gt;=" on
        /// GreaterThanOrEqualTo.
        /// </summary>
        [Description(">")]
        GreaterThan,
        [Description(">=")]
        GreaterThanOrEqualTo,
        [Description("<")]
        LesserThan,
        [Description("<=")]
        LesserThanOrEqualTo,
        [Description("=")]
        EqualTo,
        [Description("!=")]
        NotEqualTo
    }

    internal enum LogicalConjunction
    {
        NONE,
        AND,
        OR,
        XOR
    }

    internal enum WhichTime
    {
        atime,
        mtime,
        ctime
    }
}

namespace Ionic.Zlib
{
    internal enum BlockState
    {
        NeedMore,
        BlockDone,
        FinishStarted,
        FinishDone
    }

    public enum CompressionMode
    {
        Compress,
        Decompress
    }

    public enum CompressionStrategy
    {
        Default,
        Filtered,
        HuffmanOnly
    }

    public enum FlushType
    {
        None,
        Partial,
        Sync,
        Full,
        Finish
    }

    internal enum DeflateFlavor
    {
        Store,
        Fast,
        Slow
    }

    internal enum ZlibStreamFlavor
    {
        ZLIB = 0x79e,
        DEFLATE = 0x79f,
        GZIP = 0x7a0
    }
}
