/*
 * Parses an xingAPI .res text file, read as CP949, into a ResLayout in one pass over its lines.
 * The header gives the TR code and options, each block line opens a ResBlockDef that becomes
 * current, and the field lines between begin and end are appended to it with offsets laid end to
 * end. Blocks and fields are indexed by name case-insensitively; a repeated name replaces the
 * earlier map entry while both stay in the list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace XingApiLib
{
    /// <summary>.res 필드 정의 (입력/출력 레코드 안의 위치와 크기)</summary>
    public class ResFieldDef
    {
        public string Name;
        public int Offset;      // 레코드 안 위치 (attr 구분자 제외)
        public int ByteSize;
        public string Type;     // char / long / float / double
        public int DecDigits;
    }

    /// <summary>.res 블록 정의</summary>
    public class ResBlockDef
    {
        public string Name;
        public bool IsInput;
        public bool IsOccurs;
        public List<ResFieldDef> Fields = new List<ResFieldDef>();
        public IDictionary<string, ResFieldDef> FieldMap = new Dictionary<string, ResFieldDef>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Summed on every read; Load takes it as the offset of the next field, so sizes 6, 8 and
        /// 10 give offsets 0, 6 and 14 and a RecordSize of 24.
        /// </summary>
        public int RecordSize => Fields.Sum(f => f.ByteSize);
    }

    /// <summary>.res 파일 한 개 (TR 한 개)의 레이아웃</summary>
    public class ResLayout
    {
        public string TrCode = "";
        public bool HasAttr;
        public char HeadType = 'A';
        public List<ResBlockDef> Blocks = new List<ResBlockDef>();
        public IDictionary<string, ResBlockDef> BlockMap = new Dictionary<string, ResBlockDef>(StringComparer.OrdinalIgnoreCase);
        public IEnumerable<ResBlockDef> InputBlocks => Blocks.Where(b => b.IsInput);
        public IEnumerable<ResBlockDef> OutputBlocks => Blocks.Where(b => !b.IsInput);
        public ResBlockDef LastOutputBlock => OutputBlocks.LastOrDefault();
    }

    /// <summary>
    /// xingAPI Res\*.res 텍스트 읽기.
    /// 헤더 ".Func,설명,TR,attr,block,headtype=A;", 블록 "이름,설명,input|output[,occurs];",
    /// 필드 "설명,이름,이름,타입,크기[.소수];" (begin/end 사이).
    /// </summary>
    public static class ResParser
    {
        public static ResLayout Load(string path)
        {
            var layout = new ResLayout();
            ResBlockDef cur = null;
            bool inFields = false;
            foreach (var raw in File.ReadAllLines(path, XingEncoding.EUCKR))
            {
                string line = raw.Trim().TrimEnd(';').Trim();
                if (line.Length == 0) continue;
                var parts = line.Split(',').Select(p => p.Trim()).ToArray();
                string head = line.ToLowerInvariant();

                // HeadType takes only the first character after headtype=, so headtype=B gives B;
                // a header with fewer than three parts leaves TrCode empty.
                if (head.StartsWith(".func") || head.StartsWith(".feed"))
                {
                    if (parts.Length > 2) layout.TrCode = parts[2];
                    foreach (var p in parts.Skip(3))
                    {
                        if (p.Equals("attr", StringComparison.OrdinalIgnoreCase)) layout.HasAttr = true;
                        else if (p.StartsWith("headtype=", StringComparison.OrdinalIgnoreCase) && p.Length > 9) layout.HeadType = p[9];
                    }
                }
                else if (head == "begin") inFields = true;
                else if (head == "end") { inFields = false; cur = null; }
                else if (head.StartsWith("begin_") || head.StartsWith("end_")) { }
                else if (inFields && cur != null && parts.Length >= 5)
                {
                    var f = new ResFieldDef { Name = parts[1], Type = parts[3].ToLowerInvariant(), Offset = cur.RecordSize };
                    // A size of 10.2 gives ByteSize 10 and DecDigits 2; without a dot DecDigits
                    // stays 0.
                    var size = parts[4].Split('.');
                    f.ByteSize = int.Parse(size[0], CultureInfo.InvariantCulture);
                    if (size.Length > 1) f.DecDigits = int.Parse(size[1], CultureInfo.InvariantCulture);
                    cur.Fields.Add(f);
                    cur.FieldMap[f.Name] = f;
                }
                else if (!inFields && parts.Length >= 3)
                {
                    cur = new ResBlockDef
                    {
                        Name = parts[0],
                        IsInput = parts[2].Equals("input", StringComparison.OrdinalIgnoreCase),
                        IsOccurs = parts.Skip(3).Any(p => p.Equals("occurs", StringComparison.OrdinalIgnoreCase)),
                    };
                    layout.Blocks.Add(cur);
                    layout.BlockMap[cur.Name] = cur;
                }
            }
            return layout;
        }
    }
}
