/*
 * Runs one fixed-width TR exchange from a parsed .res layout: input blocks are kept as
 * space-filled byte buffers, and output blocks are kept as lists of record byte arrays. The caller
 * sets ResFileName, fills fields with SetFieldData, then calls Request or RequestService; the
 * request id is mapped to this instance in a static table. The static Dispatch methods look up
 * that table for each packet, message, release or timeout and hand the bytes to HandleBlock or
 * HandleNonBlockData, which split them into records. When a response is judged complete, the
 * continuation flag and key are saved and ReceiveData fires; readers then use GetFieldData and its
 * typed variants. Real-time service data goes through a second table keyed by TR code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace XingApiLib
{
    /// <summary>
    /// One instance serves one layout at a time, and its output state is overwritten by each new
    /// request or real-time delivery. The static tables let callback code that only has a request
    /// id or TR code reach the right instance.
    /// </summary>
    public sealed class RawQuery
    {
        // [v1.89] 외부 로깅 브릿지. null이면 로깅하지 않음.
        public static Action<string> DebugLog;
        // ================================================================
        // 정적 관리
        // ================================================================
        private static readonly Dictionary<int, RawQuery> _activeRequests = new Dictionary<int, RawQuery>();
        /// <summary>
        /// Keyed case-insensitively by TR code, one instance per code, so a later RequestService
        /// for the same code replaces the earlier handler. Nothing in this class removes entries;
        /// the id table next to it is cleared per request on completion, error message, release or
        /// timeout.
        /// </summary>
        private static readonly Dictionary<string, RawQuery> _realSearchHandlers = new Dictionary<string, RawQuery>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// May be null; Request, RequestService and Decompress then return -1 without sending.
        /// </summary>
        private readonly XingApiClient _client;
        /// <summary>
        /// Stays null until ResFileName is assigned, and most methods return an empty or default
        /// result while it is null.
        /// </summary>
        private ResLayout _layout;

        // ----------------------------------------------------------------
        // 속성
        // ----------------------------------------------------------------
        public bool HasAttr => _layout?.HasAttr ?? false;

        /// <summary>
        /// Reset to false by Request and set from the packet's continuation flag ("1") only when a
        /// response is judged complete; RequestService leaves it untouched.
        /// </summary>
        public bool IsNext { get; private set; } = false;

        // 마지막 수신 request id
        public int LastReceivedRequestID { get; private set; } = -1;

        // ----------------------------------------------------------------
        // 이벤트
        // ----------------------------------------------------------------

        public event Action<string> ReceiveData;       // 수신 완료 (szTR)
        /// <summary>
        /// Arguments are the TR code, the message text and the error flag; raised only from
        /// DispatchMessage.
        /// </summary>
        public event Action<string, string, bool> ReceiveMessage; // 메시지/에러

        // ----------------------------------------------------------------
        // 내부 버퍼 (입력 Block → byte[])
        // ----------------------------------------------------------------
        private readonly Dictionary<string, byte[]> _inBufs =
            new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        // 수신 버퍼 (출력 Block → byte[])
        private readonly Dictionary<string, List<byte[]>> _outRecords =
            new Dictionary<string, List<byte[]>>(StringComparer.OrdinalIgnoreCase);

        // 현재 수신 완료 Block 목록
        private readonly HashSet<string> _receivedBlocks =
            new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Holds the server's continuation key from the last completed response, or "" when there
        /// was no continuation; Request sends it only when called with isNext true.
        /// </summary>
        private string _continueKey = "";

        // [v1.77] 압축 응답 여부 (입력 블록 필드 comp_yn='Y')
        // true면 OCCURS 블록의 스트립/패킷분할 건너뜀 — Decompress()로 처리
        private bool _compressedResponse = false;

        /// <summary>
        /// Only stores the client; no layout or buffers exist until ResFileName is set.
        /// </summary>
        public RawQuery(XingApiClient client)
        {
            _client = client;
        }

        // ----------------------------------------------------------------
        // .res 파일 설정
        // ----------------------------------------------------------------
        public string ResFileName
        {
            set
            {
                // Assigning a name reloads the layout, and the next line rebuilds every input
                // buffer, so any field values set earlier are discarded.
                _layout = ResParser.Load(value);
                // Must run after the layout is replaced, because buffer sizes and names come from
                // the new input blocks.
                InitInBuffers();
            }
        }

        /// <summary>
        /// Creates one buffer per input block, sized to exactly one RecordSize, and filled with
        /// spaces so unset fields go out as blanks.
        /// </summary>
        private void InitInBuffers()
        {
            _inBufs.Clear();
            if (_layout == null) return;
            foreach (var blk in _layout.InputBlocks)
            {
                // Because the buffer holds a single record, SetFieldData with occNo 1 or more
                // fails its bounds check: with RecordSize 104, occNo 1 gives an offset of at least
                // 104.
                var buf = new byte[blk.RecordSize];
                // [v1.101] 초기값 = 공백(0x20) 채움. 0x00이 섞이면 EUC-KR 디코딩 시 예외 발생.
                for (int i = 0; i < buf.Length; i++) buf[i] = 0x20;
                // Keyed case-insensitively, matching the lookups in SetFieldData and Request.
                _inBufs[blk.Name] = buf;
            }
        }

        // ----------------------------------------------------------------
        // 요청 데이터 세팅
        // ----------------------------------------------------------------

        /// <summary>
        /// 입력 블록의 필드에 데이터 삽입.
        /// EUC-KR 바이트 기준으로 offset 계산.
        /// </summary>
        public void SetFieldData(string blockName, string fieldName, int occNo, string value)
        {
            // Every lookup failure below returns silently, so a misspelled block or field name
            // just leaves the buffer unchanged.
            if (_layout == null) return;
            if (!_layout.BlockMap.TryGetValue(blockName, out var blk)) return;
            if (!blk.FieldMap.TryGetValue(fieldName, out var fld)) return;
            if (!_inBufs.TryGetValue(blockName, out var buf)) return;

            // Example: a field at Offset 10 in a 104-byte block gives 10 for occNo 0 and 114 for
            // occNo 1.
            int absOffset = blk.RecordSize * occNo + fld.Offset;
            // Rejects a write that would run past the buffer rather than truncating it.
            if (absOffset + fld.ByteSize > buf.Length) return;

            // Null is written as an empty value; WriteField then pads it to the field's width.
            WriteField(buf, absOffset, fld, value ?? "");
        }

        // ----------------------------------------------------------------
        // 수신 데이터 접근
        // ----------------------------------------------------------------

        /// <summary>
        /// 수신된 출력 Block에서 필드값을 문자열로 반환.
        /// EUC-KR 바이트 기준 offset.
        /// </summary>
        public string GetFieldData(string blockName, string fieldName, int occNo)
        {
            // Returns "" rather than throwing when the layout, block, field, received records or
            // occurrence index are missing.
            if (_layout == null) return "";
            if (!_layout.BlockMap.TryGetValue(blockName, out var blk)) return "";
            if (!blk.FieldMap.TryGetValue(fieldName, out var fld)) return "";
            if (!_outRecords.TryGetValue(blockName, out var records)) return "";
            if (occNo < 0 || occNo >= records.Count) return "";

            // For a compressed block that has not been through Decompress, this is the whole
            // compressed payload.
            var rec = records[occNo];

            // [v1.89] 안전장치: 수신 레코드(rec) 크기와 .res 파일에 명시된 필드 위치를 비교 검증
            // 필드의 바이트 오프셋이 실제 데이터 버퍼를 초과하는(Out of Bounds) 경우를 차단함.
            int readSize = System.Math.Min(fld.ByteSize, rec.Length - fld.Offset);
            // Zero or less means the field starts at or past the end of the received record.
            // Example: record length 50, field Offset 48, ByteSize 5 gives readSize 2, so only two
            // bytes are decoded and the warning below is written.
            if (readSize <= 0) return "";

            // [v1.92] 진단: 가용 바이트가 부족하면 경고
            if (readSize < fld.ByteSize)
                System.Diagnostics.Debug.WriteLine(
                    $"[RawQuery] GetFieldData 경고: {_layout.TrCode}/{blockName}.{fieldName} " +
                    $"요청={fld.ByteSize}B @offset={fld.Offset}, 실제수신={rec.Length}B → 읽기={readSize}B (블록예상={blk.RecordSize}B)");

            // Decoding uses the field's own offset inside the record; the block's RecordSize is
            // used only in the warning text.
            string result = XingEncoding.EUCKR.GetString(rec, fld.Offset, readSize);
            // Records built by HandleNonBlockData start zero-filled, so fields that received no
            // bytes come back empty here. Trailing spaces are kept; the typed getters trim them.
            return result.TrimEnd('\0');
        }

        /// <summary>
        /// Returns 0 for a missing field or for text that int.TryParse rejects, so 0 cannot be told
        /// apart from a failure.
        /// </summary>
        public int GetFieldDataInt(string blockName, string fieldName, int occNo)
        {
            string s = GetFieldData(blockName, fieldName, occNo).Trim();
            return int.TryParse(s, out int v) ? v : 0;
        }

        /// <summary>
        /// Same trimming and 0 fallback as GetFieldDataInt, with the range of long.
        /// </summary>
        public long GetFieldDataLong(string blockName, string fieldName, int occNo)
        {
            string s = GetFieldData(blockName, fieldName, occNo).Trim();
            return long.TryParse(s, out long v) ? v : 0L;
        }

        /// <summary>
        /// Parses the text as is, with no DecDigits scaling; GetFieldDataFloat applies the scale.
        /// </summary>
        public double GetFieldDataDouble(string blockName, string fieldName, int occNo)
        {
            string s = GetFieldData(blockName, fieldName, occNo).Trim();
            return double.TryParse(s, out double v) ? v : 0.0;
        }

        /// <summary>
        /// float 필드 파싱. 소수점 포함 텍스트는 그대로, 소수점 없는 정수값은
        /// DecDigits(.res 스펙)로 나누어 실제 소수값으로 변환.
        /// </summary>
        public double GetFieldDataFloat(string blockName, string fieldName, int occNo)
        {
            // Trimming drops the padding spaces that fixed-width fields carry.
            string s = GetFieldData(blockName, fieldName, occNo).Trim();
            if (string.IsNullOrEmpty(s)) return 0.0;
            if (!double.TryParse(s, out double raw)) return 0.0;
            // Text that already contains a decimal point is taken as the final value and is not
            // scaled.
            if (s.IndexOf('.') >= 0) return raw; // 이미 소수점 포함
            // 수신 정수값을 DecDigits로 나누어 되돌림.
            if (_layout != null &&
                _layout.BlockMap.TryGetValue(blockName, out var blk) &&
                blk.FieldMap.TryGetValue(fieldName, out var fld) &&
                (fld.Type == "float" || fld.Type == "double") &&
                fld.DecDigits > 0)
            {
                // Example: the text "12345" with DecDigits 2 gives 123.45. Fields whose Type is
                // not float or double are returned unscaled.
                return raw / Math.Pow(10, fld.DecDigits);
            }
            return raw;
        }

        /// <summary>
        /// [v1.89] 진단용: .res 파일 파싱 오프셋 vs 실제 rawData 비교.
        /// </summary>
        public void DumpBlockDiag(string blockName, string targetFieldName)
        {
            // Writes only to the debug output and changes no state.
            if (_layout == null) return;
            if (!_layout.BlockMap.TryGetValue(blockName, out var blk)) return;
            if (!_outRecords.TryGetValue(blockName, out var recs) || recs.Count == 0) return;

            // Only the first record is examined, even for OCCURS blocks.
            byte[] raw = recs[0];  // occNo=0
            var sb = new System.Text.StringBuilder();
            sb.AppendLine($"[DumpBlockDiag] {_layout.TrCode}/{blockName}: rawLen={raw.Length}, expectedRecordSize={blk.RecordSize}");

            if (blk.FieldMap.TryGetValue(targetFieldName, out var targetFld))
            {
                // 타겟 필드 전후 20바이트 덤프
                int dumpStart = Math.Max(0, targetFld.Offset - 20);
                // The window runs from 20 bytes before the field to 20 bytes after it, and is
                // clamped to the record bounds.
                int dumpEnd = Math.Min(raw.Length, targetFld.Offset + targetFld.ByteSize + 20);
                sb.Append($"  {targetFieldName}: offset={targetFld.Offset}, size={targetFld.ByteSize}");
                sb.AppendLine($"  rawLen={raw.Length}");
                sb.Append("  bytes: ");
                for (int i = dumpStart; i < dumpEnd; i++)
                {
                    // Square brackets mark where the field starts and ends according to the
                    // layout.
                    if (i == targetFld.Offset) sb.Append('[');
                    // Bytes outside printable ASCII, including both bytes of any EUC-KR character,
                    // are shown as '.', so the hex line below is needed to read them.
                    char ch = raw[i] >= 32 && raw[i] < 127 ? (char)raw[i] : '.';
                    sb.Append(ch);
                    if (i == targetFld.Offset + targetFld.ByteSize - 1) sb.Append(']');
                }
                sb.AppendLine();

                // hex 덤프
                sb.Append("  hex:   ");
                for (int i = dumpStart; i < dumpEnd; i++)
                {
                    if (i == targetFld.Offset) sb.Append('[');
                    sb.Append(raw[i].ToString("X2"));
                    if (i == targetFld.Offset + targetFld.ByteSize - 1) sb.Append(']');
                    sb.Append(' ');
                }
                sb.AppendLine();

                // 타겟 필드와 직전 5개 필드의 값
                int tgtIdx = blk.Fields.IndexOf(targetFld);
                // Lists up to five fields before the target and then the target, in the layout's
                // field order.
                int startIdx = Math.Max(0, tgtIdx - 5);
                for (int fi = startIdx; fi <= tgtIdx && fi < blk.Fields.Count; fi++)
                {
                    var fld = blk.Fields[fi];
                    // A field whose offset lies beyond the received bytes is shown as "(OOB)".
                    int rd = Math.Min(fld.ByteSize, raw.Length - fld.Offset);
                    string val = rd > 0 ? XingEncoding.EUCKR.GetString(raw, fld.Offset, rd) : "(OOB)";
                    sb.AppendLine($"  field[{fi}] {fld.Name}: offset={fld.Offset}, size={fld.ByteSize}, val=\"{val}\"");
                }
            }

            System.Diagnostics.Debug.WriteLine(sb.ToString());
        }

        /// <summary>
        /// [v1.89] 진단용: rawData에서 "16:00:10" 같은 고정 문자열을 찾아
        /// .res 파싱 오프셋과 비교.
        /// </summary>
        public void FindActualOffset(string blockName, string fieldName, string expectedValue)
        {
            // An empty expected value returns early because it would match at offset 0.
            if (_layout == null || string.IsNullOrEmpty(expectedValue)) return;
            if (!_layout.BlockMap.TryGetValue(blockName, out var blk)) return;
            if (!blk.FieldMap.TryGetValue(fieldName, out var targetFld)) return;
            if (!_outRecords.TryGetValue(blockName, out var recs) || recs.Count == 0) return;

            byte[] raw = recs[0];
            byte[] searchBytes = XingEncoding.EUCKR.GetBytes(expectedValue);

            var sb = new System.Text.StringBuilder();
            sb.AppendLine($"[FindActualOffset] {_layout.TrCode}/{blockName}.{fieldName}: " +
                $"계산offset={targetFld.Offset}, expectedValue=\"{expectedValue}\"");

            bool found = false;
            // Searches the first record byte by byte for the EUC-KR bytes of the expected value
            // and reports only the first match.
            for (int i = 0; i <= raw.Length - searchBytes.Length; i++)
            {
                bool match = true;
                for (int j = 0; j < searchBytes.Length; j++)
                {
                    if (raw[i + j] != searchBytes[j]) { match = false; break; }
                }
                if (match)
                {
                    // A positive difference means the value actually sits later in the record than
                    // the layout's offset says. Example: found at 42 with layout offset 38 gives
                    // 4.
                    int diff = i - targetFld.Offset;
                    sb.AppendLine($"  ★ 실제offset={i}, 계산offset={targetFld.Offset}, 차이={diff}바이트");
                    if (diff != 0)
                    {
                        sb.AppendLine($"  → .res 파싱 오프셋이 {(diff > 0 ? "작음" : "큼")} (rawData에서 {Math.Abs(diff)}B {(diff > 0 ? "뒤" : "앞")}에 있음)");
                        sb.AppendLine($"  → .res RecordSize={blk.RecordSize}, rawLen={raw.Length}");
                    }
                    found = true;
                    break;
                }
            }
            if (!found)
                sb.AppendLine($"  ★ rawData에서 \"{expectedValue}\" 를 찾지 못함! rawLen={raw.Length}");

            System.Diagnostics.Debug.WriteLine(sb.ToString());
        }

        /// <summary>
        /// 수신 레코드 원시 바이트. Long 필드 ByteSize > 8 처리 등에 사용.
        /// </summary>
        public byte[] GetRawRecord(string blockName, int occNo = 0)
        {
            // Returns the stored array itself, so any change the caller makes to it is seen by
            // later GetFieldData calls.
            if (!_outRecords.TryGetValue(blockName, out var recs)) return null;
            if (occNo < 0 || occNo >= recs.Count) return null;
            return recs[occNo];
        }
        /// <summary>
        /// 수신된 블록의 레코드 개수 (OCCURS 블록의 행 수).
        /// </summary>
        public int GetBlockCount(string blockName)
        {
            // Zero for blocks not yet received. A compressed block counts as 1 until Decompress
            // splits it.
            if (_outRecords.TryGetValue(blockName, out var recs))
                return recs.Count;
            return 0;
        }

        // ----------------------------------------------------------------
        // TR 요청 송신
        // ----------------------------------------------------------------

        /// <summary>
        /// TR 송신. 동기화 전송(v1.49)으로 콜백 순서 보장.
        /// RequestID는 onReqId 콜백으로 전달됨.
        /// </summary>
        public int Request(bool isNext = false, Action<int> onReqId = null)
        {
            // Returns -1 without clearing anything when there is no layout or no client.
            if (_layout == null || _client == null) return -1;

            // Clears results from any earlier response, so field reads return "" until the new
            // response is stored.
            _outRecords.Clear();
            _receivedBlocks.Clear();
            IsNext = false;
            _compressedResponse = false;

            // [v1.77] comp_yn: "Y"이면 압축 응답.
            foreach (var inBlk in _layout.InputBlocks)
            {
                // Looks for a comp_yn field in every input block; if several blocks have one, the
                // last block checked decides the flag.
                if (inBlk.FieldMap.ContainsKey("comp_yn") && _inBufs.TryGetValue(inBlk.Name, out var cb))
                {
                    var cf = inBlk.FieldMap["comp_yn"];
                    if (cf.Offset < cb.Length)
                    {
                        // Only the first byte of comp_yn is tested, against 'Y' or 'y'.
                        char ch = (char)cb[cf.Offset];
                        _compressedResponse = (ch == 'Y' || ch == 'y');
                    }
                }
            }

            var firstInBlk = _layout.InputBlocks.FirstOrDefault();
            // Without an input block nothing is sent and -1 is returned.
            if (firstInBlk == null) return -1;

            // Only the first input block's buffer is sent. A missing buffer sends zero bytes.
            var packed = _inBufs.TryGetValue(firstInBlk.Name, out var buf) ? buf : new byte[0];
            // [v1.68] HasAttr이면 입력 Block에 필드 구분자 자리 삽입
            if (_layout.HasAttr && firstInBlk.Fields.Count > 0)
                packed = InsertAttrSeparators(packed, firstInBlk);
            // The stored continuation key is sent only for a next-page request; a first request
            // sends "".
            string contKey = isNext ? _continueKey : "";

            // The id is mapped to this instance inside the callback, before onReqId runs, so a
            // handler that runs there can already be reached through the id table. The client's
            // return value is passed back unchanged.
            int reqId = _client.Request(_layout.TrCode, packed, isNext, contKey, 30,
                rid => {
                    lock (_activeRequests) { _activeRequests[rid] = this; }
                    onReqId?.Invoke(rid);
                });
            return reqId;
        }

        // ================================================================
        // 필드 구분자(attr=true) 삽입/제거 (v1.69)
        // ================================================================
        /// <summary>
        /// 연속 패킹된 Block 데이터에 필드 구분자 자리 삽입.
        /// attr=true Block: 각 필드 뒤에 1바이트를 추가하여 서버 파싱 정렬.
        /// 반환 크기 = blockDef.RecordSize + fields.Count (예: 104+4=108)
        /// </summary>
        private byte[] InsertAttrSeparators(byte[] packed, ResBlockDef blockDef)
        {
            // The result holds RecordSize plus one byte per field, all preset to spaces, so each
            // separator slot stays 0x20.
            int fc = blockDef.Fields.Count;
            var result = new byte[blockDef.RecordSize + fc];
            for (int i = 0; i < result.Length; i++) result[i] = 0x20;

            int srcOff = 0, dstOff = 0;
            foreach (var fld in blockDef.Fields)
            {
                // Fields are copied in layout order from a gapless source. Example: fields of 3
                // and 5 bytes turn "AAABBBBB" into "AAA BBBBB ".
                Array.Copy(packed, srcOff, result, dstOff, fld.ByteSize);
                srcOff += fld.ByteSize;
                dstOff += fld.ByteSize + 1; // 필드 + 구분자
                // 구분자 자리는 버퍼 초기값 0x20으로 채워짐
            }
            return result;
        }

        // ================================================================
        // 서비스 프로토콜 (실시간 등록)
        // ================================================================

        /// <summary>
        /// 서비스 프로토콜로 TR 요청 — 실시간 검색 등록에 사용.
        /// 수신은 DispatchRealSearch가 이 RawQuery로 디스패치.
        /// 반환: requestID.
        /// </summary>
        public int RequestService(string trCode, string data)
        {
            // Unlike Request, this does not reset IsNext, the continuation key or the compression
            // flag.
            if (_client == null) return -1;
            // 이전 수신 데이터 클리어 — DispatchRealSearch가 출력 Block을 새로 채우므로 필수
            _outRecords.Clear();
            // _receivedBlocks is cleared as well, although the real-time path never adds to it.
            _receivedBlocks.Clear();
            // 실시간 응답 핸들러 등록
            if (!string.IsNullOrEmpty(trCode))
            {
                // Registered before sending, so a real-time delivery for this TR code finds this
                // instance even if it arrives right away.
                lock (_realSearchHandlers) { _realSearchHandlers[trCode] = this; }
            }
            // data가 비어 있으면 _inBufs의 첫 input block 사용
            // 서비스 송신은 header 없이 block data만 포함
            int reqId;
            // With no data string and a loaded layout, the raw first input buffer is sent through
            // the byte-array path. Otherwise the string path is used.
            if (string.IsNullOrEmpty(data) && _layout != null)
            {
                var firstIn = _layout.InputBlocks.FirstOrDefault();
                if (firstIn != null && _inBufs.TryGetValue(firstIn.Name, out var buf))
                {
                    // [v1.68] 서비스 데이터에도 필드 구분자(attr=true) 삽입
                    byte[] sendBuf = buf;
                    if (_layout.HasAttr && firstIn.Fields.Count > 0)
                        sendBuf = InsertAttrSeparators(buf, firstIn);
                    reqId = _client.RequestServiceRaw(trCode, sendBuf);
                }
                else
                {
                    // Reached when the layout has no input block or no buffer exists for it.
                    reqId = _client.RequestService(trCode, "");
                }
            }
            else
            {
                reqId = _client.RequestService(trCode, data ?? "");
            }
            // Only a non-negative id is mapped to this instance.
            if (reqId >= 0)
            {
                lock (_activeRequests) { _activeRequests[reqId] = this; }
            }
            return reqId;
        }

        // ----------------------------------------------------------------
        // 내부: 수신 블록 파싱
        // ----------------------------------------------------------------
        /// <summary>
        /// 압축 응답 해제.
        /// 첫 번째 레코드에 저장된 압축 원본을 클라이언트의 Decompress로 해제한 뒤
        /// RecordSize 단위로 분할하여 해당 Block의 레코드 목록을 교체.
        /// 반환: 해제된 바이트 수, 실패 시 -1.
        /// </summary>
        public int Decompress(string blockName)
        {
            // Each check returns -1, and the stored records are left unchanged.
            if (_layout == null || _client == null) return -1;
            if (!_layout.BlockMap.TryGetValue(blockName, out var blk)) return -1;
            if (!_outRecords.TryGetValue(blockName, out var recs)) return -1;
            if (recs.Count == 0) return -1;

            var rec = recs[0];
            // Passes the whole first record, which holds the compressed payload that HandleBlock
            // stored when comp_yn was 'Y'.
            byte[] decompressed = _client.Decompress(rec, rec.Length);
            if (decompressed == null || decompressed.Length == 0) return -1;

            int recSize = blk.RecordSize;
            if (recSize <= 0) return -1;

            // [v1.68] attr=true: 해제 결과가 recSize + fieldCount(구분자) 단위이면 구분자 제거. (C-13)
            int fc = blk.Fields.Count;
            int wireRecSize = recSize + fc;
            // Separators are stripped only when the output length is a whole multiple of
            // RecordSize plus field count. Example: RecordSize 20 with 3 fields gives 23, so 69
            // bytes strip to 60.
            if (_layout.HasAttr && fc > 0 && wireRecSize > 0 && decompressed.Length % wireRecSize == 0)
            {
                decompressed = StripAttrSeparators(decompressed, blk);
            }

            // Leftover bytes are dropped: 65 bytes with RecordSize 20 give 3 records and 5 bytes
            // ignored.
            int count = decompressed.Length / recSize;
            if (count <= 0) return -1;

            // List<byte[]>를 새로 만들어 교체.
            var newList = new List<byte[]>(count);
            for (int i = 0; i < count; i++)
            {
                var r = new byte[recSize];
                Array.Copy(decompressed, i * recSize, r, 0, recSize);
                newList.Add(r);
            }
            // Replaces the compressed single entry, so GetBlockCount and GetFieldData then see the
            // split rows.
            _outRecords[blockName] = newList;
            // Returns the byte count after any separator removal, which may be smaller than the
            // client's output.
            return decompressed.Length;
        }

        public static void DispatchResponse(RECV_PACKET pkt, byte[] rawData)
        {
            string trCode = (pkt.szTrCode ?? "").Trim();
            string block = (pkt.szBlockName ?? "").Trim();

            RawQuery raw;
            // Only the lookup is done under the lock; HandleBlock runs outside it.
            lock (_activeRequests)
            {
                // Packets for ids that have been released, timed out or completed are dropped
                // here.
                if (!_activeRequests.TryGetValue(pkt.nRequestID, out raw))
                {
                    // 등록되지 않은 RequestID 응답은 무시
                    return;
                }
            }

            raw.HandleBlock(pkt, rawData);
        }

        /// <summary>
        /// Whichever comes first, completion in HandleBlock or this release, removes the id. The
        /// other then finds nothing, so ReceiveData fires once for that request on these paths.
        /// </summary>
        public static void DispatchRelease(int reqId)
        {
            RawQuery raw;
            lock (_activeRequests)
            {
                if (!_activeRequests.TryGetValue(reqId, out raw))
                {
                    // 등록되지 않은 RequestID 응답은 무시
                    return;
                }
                _activeRequests.Remove(reqId);
            }

            raw.LastReceivedRequestID = reqId;
            // Passes the layout's TR code, or "" when no layout is loaded.
            raw.ReceiveData?.Invoke(raw._layout?.TrCode ?? "");
        }

        /// <summary>
        /// A message without the error flag keeps the id mapped, so data can still follow it.
        /// </summary>
        public static void DispatchMessage(int reqId, string trCode, string msg, bool isError)
        {
            RawQuery raw;
            lock (_activeRequests)
            {
                if (!_activeRequests.TryGetValue(reqId, out raw)) return;
            }

            raw.LastReceivedRequestID = reqId;
            raw.ReceiveMessage?.Invoke(trCode, msg, isError);

            if (isError)
            {
                // An error message ends the request: later packets for this id are ignored.
                lock (_activeRequests) { _activeRequests.Remove(reqId); }
            }
        }

        /// <summary>
        /// Removes the id only and raises no event, so the instance is not told about the timeout.
        /// </summary>
        public static void DispatchTimeout(int reqId)
        {
            lock (_activeRequests) { _activeRequests.Remove(reqId); }
        }

        /// <summary>
        /// Looked up by TR code, case-insensitively, in the table that RequestService fills.
        /// </summary>
        public static void DispatchRealSearch(string trCode, byte[] rawData)
        {
            RawQuery raw;
            lock (_realSearchHandlers)
            {
                if (!_realSearchHandlers.TryGetValue(trCode, out raw)) return;
            }

            if (raw._layout == null) return;

            // Every output block's records are cleared, and only the last output block is
            // refilled.
            var outBlocks = raw._layout.OutputBlocks.ToList();
            if (outBlocks.Count > 0)
            {
                // [v1.84] 실시간 수신 데이터는 마지막 출력 블록(요약 블록)에만 채움.
                // 첫 블록에 채우면 raw 데이터가 엉뚱한 슬롯에 들어가 차트 X축이 멈추던 문제 해결.
                var sumBlk = outBlocks.Last();
                raw._outRecords.Clear();
                // A missing or empty payload leaves all blocks empty, and ReceiveData still fires.
                if (sumBlk.RecordSize > 0 && rawData != null && rawData.Length > 0)
                {
                    // Trailing partial bytes are dropped: RecordSize 30 with 75 bytes gives 2
                    // records. No separator stripping is done on this path.
                    int count = rawData.Length / sumBlk.RecordSize;
                    var recs = new List<byte[]>(count);
                    for (int i = 0; i < count; i++)
                    {
                        var rec = new byte[sumBlk.RecordSize];
                        Array.Copy(rawData, i * sumBlk.RecordSize, rec, 0, sumBlk.RecordSize);
                        recs.Add(rec);
                    }
                    raw._outRecords[sumBlk.Name] = recs;
                }
            }

            // Raised with the TR code passed in, not the layout's code.
            raw.ReceiveData?.Invoke(trCode);
        }

        // ================================================================
        // 필드 구분자 제거
        // ================================================================

        /// <summary>
        /// attr=true Block의 수신 데이터에서 필드 뒤 구분자 바이트 제거.
        /// 단건(wire 크기 ~ wire+필드수) 또는 wire 크기의 배수인 다건 데이터를 처리하며,
        /// 그 외에는 원본을 그대로 반환.
        /// </summary>
        private byte[] StripAttrSeparators(byte[] rawData, ResBlockDef blockDef)
        {
            // Returns the input unchanged when the layout has no attr flag, the block has no
            // fields, or RecordSize is not positive.
            if (!_layout.HasAttr || blockDef.Fields.Count == 0 || blockDef.RecordSize <= 0) return rawData;

            int fc = blockDef.Fields.Count;
            int wireSize = blockDef.RecordSize + fc;
            // A single record may carry up to one extra byte per field. Example: RecordSize 104
            // with 4 fields gives 108, so lengths 108 to 112 are read as one record and only its
            // first 108 bytes are used.
            if (rawData.Length >= wireSize && rawData.Length <= wireSize + fc)
                return StripOneSeparatedRecord(rawData, 0, blockDef);

            // Multi-record data must be longer than that range and an exact multiple of the wire
            // size. Example: 216 bytes give 2 records and 208 bytes. Any other length, such as
            // 100, is returned unchanged.
            if (rawData.Length > wireSize + fc && rawData.Length % wireSize == 0)
            {
                int count = rawData.Length / wireSize;
                var result = new byte[blockDef.RecordSize * count];
                for (int i = 0; i < count; i++)
                {
                    var rec = StripOneSeparatedRecord(rawData, i * wireSize, blockDef);
                    Array.Copy(rec, 0, result, i * blockDef.RecordSize, blockDef.RecordSize);
                }
                return result;
            }
            return rawData;
        }

        /// <summary>
        /// Skips one byte after each field and packs the fields back to back into a RecordSize
        /// buffer.
        /// </summary>
        private byte[] StripOneSeparatedRecord(byte[] src, int srcOffset, ResBlockDef blockDef)
        {
            var result = new byte[blockDef.RecordSize];
            int srcOff = srcOffset, dstOff = 0;
            foreach (var fld in blockDef.Fields)
            {
                Array.Copy(src, srcOff, result, dstOff, fld.ByteSize);
                srcOff += fld.ByteSize + 1; // 필드 + 구분자
                dstOff += fld.ByteSize;
            }
            return result;
        }

        // ================================================================
        // 패킷 수신 → 파싱
        // ================================================================

        /// <summary>
        /// 블록 단위 수신 데이터 저장. 블록 이름이 없고 HeadType이 'A'가 아니면
        /// HandleNonBlockData로 연속 데이터 파싱.
        /// </summary>
        private void HandleBlock(RECV_PACKET pkt, byte[] rawData)
        {
            // Without a layout nothing is stored and no completion is signalled, so the id stays
            // mapped.
            if (_layout == null) { DebugLog?.Invoke("[HandleBlock] _layout==null!"); return; }
            // 버퍼 재사용 방지용 카피
            if (rawData != null && rawData.Length > 0)
            {
                var copy = new byte[rawData.Length];
                Array.Copy(rawData, copy, rawData.Length);
                rawData = copy;
            }
            string block = (pkt.szBlockName ?? "").Trim();
            string trCode = (pkt.szTrCode ?? "").Trim();

            // A packet with no block name is parsed as one continuous stream of all output blocks,
            // unless the layout's HeadType is 'A'. With 'A' it skips storage and goes straight to
            // the completion check.
            if (string.IsNullOrEmpty(block) && _layout.HeadType != 'A')
            {
                HandleNonBlockData(pkt, rawData);
                return;
            }

            // Unknown or empty block names store nothing, but the completion check below still
            // runs.
            if (!string.IsNullOrEmpty(block) && _layout.BlockMap.TryGetValue(block, out var blk))
            {
                if (rawData != null && rawData.Length > 0)
                {
                    if (blk.IsOccurs && blk.RecordSize > 0)
                    {
                        // [v1.77] 압축 응답이면 압축 데이터 그대로 저장.
                        // 후속 Decompress(block_name) 호출 시 사용.
                        if (_compressedResponse)
                        {
                            // Stored whole as one record, so callers must call Decompress before
                            // reading rows.
                            _outRecords[block] = new List<byte[]> { rawData };
                        }
                        else
                        {
                            // [v1.68] attr=true Block → 수신 데이터에 필드 구분자 포함
                            // wire size = recordSize + fieldCount(구분자)
                            // 스트립 후 recordSize 단위로 분할.
                            // fallback: dataLen % wireSize != 0이어도 recordSize 단위 분할 허용 (1건 응답 등)
                            int fc = blk.Fields.Count;
                            // Without attr, wireSize equals RecordSize, and StripAttrSeparators
                            // returns the data unchanged.
                            int wireSize = _layout.HasAttr && fc > 0 ? blk.RecordSize + fc : blk.RecordSize;
                            // Example: RecordSize 20 with 3 fields and attr gives wireSize 23, so
                            // 46 bytes strip to 40 and split into 2 records.
                            if (rawData.Length >= wireSize && rawData.Length % wireSize == 0)
                            {
                                // [v1.68] 스트립 후 recordSize 단위로 분할 (C-4, C-9)
                                rawData = StripAttrSeparators(rawData, blk);
                                int count = rawData.Length / blk.RecordSize;
                                var recs = new List<byte[]>(count);
                                for (int i = 0; i < count; i++)
                                {
                                    var rec = new byte[blk.RecordSize];
                                    Array.Copy(rawData, i * blk.RecordSize, rec, 0, blk.RecordSize);
                                    recs.Add(rec);
                                }
                                _outRecords[block] = recs;
                            }
                            else if (rawData.Length % blk.RecordSize == 0)
                            {
                                // fallback: recordSize 단위로 분할 (1건 또는 구분자 없는 응답)
                                int count = rawData.Length / blk.RecordSize;
                                // Above 2000 records, the payload is kept as one oversized record
                                // instead of being split.
                                if (count <= 2000)
                                {
                                    var recs = new List<byte[]>(count);
                                    for (int i = 0; i < count; i++)
                                    {
                                        var rec = new byte[blk.RecordSize];
                                        Array.Copy(rawData, i * blk.RecordSize, rec, 0, blk.RecordSize);
                                        recs.Add(rec);
                                    }
                                    _outRecords[block] = recs;
                                }
                                else
                                {
                                    _outRecords[block] = new List<byte[]> { rawData };
                                }
                            }
                            else
                            {
                                // 분할 불가 → raw 통째로
                                _outRecords[block] = new List<byte[]> { rawData };
                            }
                        }
                    }
                    else
                    {
                        // 단건 Block: 구분자 스트립 후 저장
                        rawData = StripAttrSeparators(rawData, blk);
                        _outRecords[block] = new List<byte[]> { rawData };
                    }
                }
                // Marked as received even when the payload was empty and nothing was stored.
                _receivedBlocks.Add(block);
            }

            // 수신완료 판정: 마지막 출력 Block 수신 또는 모든 출력 Block 수신
            bool isComplete;
            // Receiving the last output block finishes the response even if earlier blocks never
            // arrived.
            string outBlockBlockName = _layout.LastOutputBlock?.Name ?? "";
            if (!string.IsNullOrEmpty(block) && block == outBlockBlockName)
            {
                isComplete = true;
            }
            else
            {
                // Otherwise every output block must have been seen. With no output blocks at all
                // this is true, so any packet completes the response.
                bool allReceived = true;
                foreach (var ob in _layout.OutputBlocks)
                    if (!_receivedBlocks.Contains(ob.Name)) { allReceived = false; break; }
                isComplete = allReceived;
            }

            if (isComplete)
            {
                // Only the completing packet's continuation flag and key are kept.
                IsNext = (pkt.szContinue ?? "").Trim() == "1";
                _continueKey = IsNext ? (pkt.szContinueKey ?? "").Trim() : "";

                // Unmapping the id here makes a later release or packet for the same id a no-op.
                lock (_activeRequests) { _activeRequests.Remove(pkt.nRequestID); }
                LastReceivedRequestID = pkt.nRequestID;

                ReceiveData?.Invoke(trCode);
            }
        }

        /// <summary>
        /// block name 없이 연속 전송되는 데이터 파싱.
        /// .res의 출력 Block 순서대로 연속 읽기하여 파싱.
        /// </summary>
        private void HandleNonBlockData(RECV_PACKET pkt, byte[] rawData)
        {
            string trCode = (pkt.szTrCode ?? "").Trim();
            // One skipped byte per field with attr, none without.
            int toggleSize = _layout.HasAttr ? 1 : 0;
            int pos = 0;
            DebugLog?.Invoke($"[NonBlock] TR={trCode} len={rawData?.Length ?? 0}");
            System.Diagnostics.Debug.WriteLine($"[NonBlock] TR={trCode} rawLen={rawData?.Length ?? 0} outBlocks={_layout.OutputBlocks.Count()}");

            // An empty payload returns without completing: no ReceiveData fires and the id stays
            // mapped.
            if (rawData == null || rawData.Length == 0) return;

            foreach (var blk in _layout.OutputBlocks)
            {
                // 데이터 소진된 블록은 스킵 (빈 블록일 수 있음)
                if (pos >= rawData.Length)
                {
                    _receivedBlocks.Add(blk.Name);
                    continue;
                }

                if (blk.IsOccurs)
                {
                    // OCCURS 블록: 5바이트 카운트 + N건 데이터
                    int recWireSize = 0;
                    // Example: fields of 4 and 6 bytes with attr give a wire size of 12.
                    foreach (var fld in blk.Fields)
                        recWireSize += fld.ByteSize + toggleSize;

                    int remaining = rawData.Length - pos;
                    int count = 0;

                    // With fewer than 5 bytes left, the count stays 0 and the position is not
                    // advanced. Text that does not parse also gives 0 but still consumes the 5
                    // bytes.
                    if (remaining >= 5)
                    {
                        string countStr = XingEncoding.EUCKR.GetString(rawData, pos, 5).Trim();
                        int.TryParse(countStr, out count);
                        pos += 5;
                    }

                    DebugLog?.Invoke($"[NonBlock] occurs block={blk.Name} count={count} recWire={recWireSize}");

                    // [v1.89] recordSize 기반 버퍼 할당
                    var recs = new List<byte[]>(count);
                    for (int i = 0; i < count; i++)
                    {
                        // [v1.89] 항상 recordSize 크기의 버퍼 할당 (GetFieldData Out-of-Bounds 방지)
                        if (rawData.Length - pos < recWireSize)
                        {
                            // raw 데이터 부족 → 나머지 레코드는 생성 안 함 (루프 종료)
                            break;
                        }

                        // Zero-filled, so fields that are not copied read back as "" through
                        // GetFieldData.
                        var rec = new byte[blk.RecordSize]; // 초기값 0 (null char)

                        int recPos = pos;
                        int destPos = 0;
                        foreach (var fld in blk.Fields)
                        {
                            int available = rawData.Length - recPos;
                            if (available <= 0) break; // 데이터 없음 → 나머지 추출 안 함(0 유지)
                            int copyLen = Math.Min(fld.ByteSize, available);
                            Array.Copy(rawData, recPos, rec, destPos, copyLen);
                            // Source advances past the field and its separator byte; destination
                            // advances by the field alone.
                            recPos += fld.ByteSize + toggleSize;
                            destPos += fld.ByteSize;
                        }
                        recs.Add(rec);
                        // Moves to the next row by the wire size computed from the fields, not by
                        // RecordSize.
                        pos += recWireSize;
                    }
                    _outRecords[blk.Name] = recs;
                    _receivedBlocks.Add(blk.Name);
                }
                else
                {
                    // 단건 Block: recordWireSize(data+toggles) 만큼 소비, recordSize만큼 추출
                    int recWireSize = 0;
                    foreach (var fld in blk.Fields)
                        recWireSize += fld.ByteSize + toggleSize;

                    // Same per-field copy as an OCCURS row, but there is no count prefix and a
                    // short tail is copied partially.
                    var rec = new byte[blk.RecordSize]; // 초기값 0
                    int recPos = pos;
                    int destPos = 0;
                    foreach (var fld in blk.Fields)
                    {
                        int available = rawData.Length - recPos;
                        if (available <= 0) break; // 데이터 없음 → 나머지 추출 안 함(0 유지)
                        int copyLen = Math.Min(fld.ByteSize, available);
                        Array.Copy(rawData, recPos, rec, destPos, copyLen);
                        recPos += fld.ByteSize + toggleSize;
                        destPos += fld.ByteSize;
                    }
                    _outRecords[blk.Name] = new List<byte[]> { rec };
                    _receivedBlocks.Add(blk.Name);
                    System.Diagnostics.Debug.WriteLine($"[NonBlock] block={blk.Name} wireSize={recWireSize} recSize={blk.RecordSize} offset={pos} → {pos+recWireSize} rawLen={rawData.Length}");
                    // Clamped so that a block running past the end makes the following blocks hit
                    // the exhausted branch.
                    pos = Math.Min(pos + recWireSize, rawData.Length);
                }
            }

            // Completion here is unconditional: after all output blocks have been walked, the
            // flags are set, the id is unmapped and ReceiveData fires.
            IsNext = (pkt.szContinue ?? "").Trim() == "1";
            _continueKey = IsNext ? (pkt.szContinueKey ?? "").Trim() : "";

            lock (_activeRequests) { _activeRequests.Remove(pkt.nRequestID); }
            LastReceivedRequestID = pkt.nRequestID;

            ReceiveData?.Invoke(trCode);
        }

        // ================================================================
        // 필드값 써넣기
        // ================================================================
        private static void WriteField(byte[] buf, int offset, ResFieldDef field, string value)
        {
            // Unless Type is "char" or "long", fields take the numeric branch at the end, whatever
            // their Type.
            int sz = field.ByteSize;
            // Surrounding spaces are trimmed before padding, so " 12 " is written as "12".
            string s = value.Trim();

            if (field.Type == "char")
            {
                // char: 좌측 정렬, 빈 칸은 공백(0x20)
                // [v1.101] 중요: 공백 채움 필수! 0x00은 EUC-KR 디코딩에서 에러 유발
                for (int i = 0; i < sz; i++) buf[offset + i] = 0x20;
                // Left-aligned; when the encoded bytes exceed the field width, only the leftmost
                // ByteSize bytes are kept.
                byte[] b = XingEncoding.EUCKR.GetBytes(s);
                int copy = Math.Min(b.Length, sz);
                Array.Copy(b, 0, buf, offset, copy);
            }
            else if (field.Type == "long")
            {
                // [v1.120] long: 우측 정렬 + '0' 패딩.
                //   예: cts_jongmok="1529" ByteSize=9 → "000001529"
                for (int i = 0; i < sz; i++) buf[offset + i] = (byte)'0';
                byte[] b = XingEncoding.EUCKR.GetBytes(s);
                // When the value is longer than the field, the leftmost ByteSize bytes are kept:
                // "123456789012" in 9 bytes becomes "123456789".
                int copy = Math.Min(b.Length, sz);
                if (copy > 0)
                    Array.Copy(b, 0, buf, offset + (sz - copy), copy);
            }
            else
            {
                // [v1.120] float/double 등: 소수점 없으면 DecDigits만큼 ".0..." 부여,
                //   우측 정렬 + '0' 패딩.
                string n = s;
                // Example: "12" with DecDigits 2 becomes "12.00", and in a 10-byte field
                // "0000012.00". "12.5" already has a point and becomes "00000012.5".
                if (field.DecDigits > 0 && !s.Contains("."))
                {
                    n = s + "." + new string('0', field.DecDigits);
                }
                for (int i = 0; i < sz; i++) buf[offset + i] = (byte)'0';
                byte[] b = XingEncoding.EUCKR.GetBytes(n);
                int copy = Math.Min(b.Length, sz);
                if (copy > 0)
                    Array.Copy(b, 0, buf, offset + (sz - copy), copy);
            }
        }
    }
}
