// Stand-in for the MLang COM interop types (IMultiLanguage2, CMultiLanguageClass,
// tagDetectEncodingInfo) that Form1.DetectEncoding calls. There is no COM here: the bytes
// are handed to the NuGet package UTF.Unknown, which detects their code page.
using System.Runtime.InteropServices;
using UtfUnknown;

namespace MultiLanguage
{
    public struct tagDetectEncodingInfo
    {
        public uint nCodePage;
    }

    public interface IMultiLanguage2
    {
        void DetectInputCodepage(uint dwFlag, uint dwPrefWinCodePage, ref sbyte pSrcStr, ref int pcSrcSize,
            ref tagDetectEncodingInfo lpEncoding, ref int pnScores);
    }

    public class CMultiLanguageClass : IMultiLanguage2
    {
        // pSrcStr is the first of pcSrcSize bytes; the top code page goes into lpEncoding and
        // the number of code pages written into pnScores.
        public unsafe void DetectInputCodepage(uint dwFlag, uint dwPrefWinCodePage, ref sbyte pSrcStr, ref int pcSrcSize,
            ref tagDetectEncodingInfo lpEncoding, ref int pnScores)
        {
            byte[] bytes = new byte[pcSrcSize];
            fixed (sbyte* src = &pSrcStr)
            {
                Marshal.Copy((System.IntPtr)src, bytes, 0, pcSrcSize);
            }
            DetectionDetail detected = CharsetDetector.DetectFromBytes(bytes).Detected;
            pnScores = 0;
            if (detected == null || detected.Encoding == null)
                return;
            lpEncoding.nCodePage = (uint)detected.Encoding.CodePage;
            pnScores = 1;
        }
    }
}
