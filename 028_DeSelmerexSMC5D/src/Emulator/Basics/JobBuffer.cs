/*
 * Queues byte chunks holding delta-compressed DOPISZ_DANE records and decodes the oldest chunk
 * into a list of structs on request. A caller adds chunks with Add, polls NextNeededData to keep
 * up to two queued, calls GetBuffer to decode chunk 0 and then RemoveBuffer0 to move on. The
 * decoder keeps the last decoded record bytes in myStruct across chunks, so each compressed record
 * overwrites only the fields it carries. Reset clears the queue and this state, and marks the next
 * chunk as starting with a full record. Once a record's status carries the last-point flag,
 * decoding stops until the next Reset.
 */
using System;
using System.Collections.Generic;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Emulator.Basics
{
    internal class JobBuffer
    {
        /// <summary>
        /// Pending chunks in arrival order; index 0 is the one GetBuffer decodes.
        /// </summary>
        private List<byte[]> myBuffer = new List<byte[]>();
        /// <summary>
        /// Bytes of the most recently decoded record. Fields absent from a compressed record keep
        /// the values left here, so it must survive between GetBuffer calls; only Reset drops it.
        /// </summary>
        private byte[] myStruct;
        private int myStructLength;
        /// <summary>
        /// True from Reset until the first GetBuffer decode, which then reads the first record of
        /// chunk 0 uncompressed.
        /// </summary>
        private bool myBufferBegin = false;
        /// <summary>
        /// Set when a record with the last-point status is decoded; from then on GetBuffer returns
        /// null until Reset.
        /// </summary>
        private bool myFinished = false;
        private bool myEndData = false;
        /// <summary>
        /// Starts at 1 after Reset and rises by one per Add, so after three Add calls it reads 4.
        /// </summary>
        private int myBufferCounter = 0;
        /// <summary>
        /// Queue depth below which NextNeededData asks for more data.
        /// </summary>
        private const byte C_Buffers = 2;
        /// <summary>
        /// Flag in dane_Status that marks the final record of a job.
        /// </summary>
        private const byte C_StatusLastPoint = 1;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public JobBuffer()
        {
            myStructLength = StructByteArray.GetStructLength(new DOPISZ_DANE()) + 2;
            this.Reset();
        }

        /// <summary>
        /// Get/Set All Data Send
        /// </summary>
        public bool EndData
        {
            get
            {
                return myEndData;
            }

            set
            {
                myEndData = value;
            }
        }

        /// <summary>
        /// Reset Buffer
        /// </summary>
        public void Reset()
        {
            myBuffer.Clear();
            myEndData = false;
            myFinished = false;
            myBufferCounter = 1;
            myStruct = null;
            myBufferBegin = true;
        }

        /// <summary>
        /// Add Data to Buffer
        /// </summary>
        /// <param name="aData">Data</param>
        public void Add(byte[] aData)
        {
            myBuffer.Add(aData);
            myBufferCounter++;
        }

        /// <summary>
        /// Gibt den Buffer Counter zurück
        /// </summary>
        public int BufferCounter
        {
            get
            {
                return myBufferCounter;
            }
        }

        /// <summary>
        /// Gibt zurück ob ein weiterer Buffer gebraucht wird
        /// </summary>
        /// <returns>True, wenn nächster Buffer gebraucht wird</returns>
        public bool NextNeededData()
        {
            // With zero or one chunk queued more data is requested; with two or more it is not.
            if (myBuffer.Count < C_Buffers)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Liste von DOPISZ_DANE Struckturen
        /// </summary>
        /// <returns>Liste, null wenn kein Buffer vorhanden</returns>
        public List<DOPISZ_DANE> GetBuffer()
        {
            // The chunk is decoded but not removed. The caller must call RemoveBuffer0 before the
            // next GetBuffer, or the same chunk is decoded again against the already updated
            // myStruct.
            if (myBuffer.Count > 0 && myFinished == false)
            {
                byte[] aBuffer = myBuffer[0];

                // Only the first decode after Reset treats the chunk start as a full record; later
                // chunks start directly with a control word.
                if (myBufferBegin)
                {
                    myBufferBegin = false;
                    return this.GetCompressedAsStructs(aBuffer, true);
                }
                return this.GetCompressedAsStructs(aBuffer, false);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Liste von DOPISZ_DANE Struckturen
        /// </summary>
        /// <param name="aBytes">Bytes komprimiert</param>
        /// <param name="aBegin">True, wenn erste Zeile</param>
        /// <returns>Liste</returns>
        private List<DOPISZ_DANE> GetCompressedAsStructs(byte[] aBytes, bool aBegin)
        {
            int aIndex = 0;
            int aLength;
            short aControl;
            List<DOPISZ_DANE> aL = new List<DOPISZ_DANE>();
            DOPISZ_DANE aD;

            // aLength is the full record size. myStruct is allocated once and reused so that
            // unchanged fields carry over.
            aLength = StructByteArray.GetStructLength(new DOPISZ_DANE());
            if (myStruct == null)
            {
                myStruct = new byte[aLength];
            }

            do
            {
                // A full record is preceded by two bytes that are skipped; afterwards the cursor
                // stands at aLength + 2.
                if (aBegin)
                {
                    aBegin = false;
                    Array.Copy(aBytes, 2, myStruct, 0, aLength);
                    aD = (DOPISZ_DANE)StructByteArray.RawDeserializeEx(myStruct, typeof(DOPISZ_DANE));
                    aL.Add(aD);
                    aIndex += aLength + 2;
                }
                else
                {
                    // A compressed record is a 16-bit control word in the machine's byte order,
                    // followed by the present fields in ascending bit order, each copied to a
                    // fixed offset in myStruct. Bits 1 to 32 carry 2-byte fields at offsets 0 to
                    // 10, 64 to 256 carry 4-byte fields at 12, 16 and 20, 512 and 1024 carry
                    // single bytes at 24 and 25, and 2048 to 8192 carry 2-byte fields at 26 to 30.
                    // Example: control 65 (1 + 64) reads 2 bytes to offset 0 and 4 bytes to offset
                    // 12, using 8 bytes in all.
                    aControl = BitConverter.ToInt16(aBytes, aIndex);
                    aIndex += 2;

                    if (ControlByte.IsOne(1, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 0, 2);
                        aIndex += 2;
                    }
                    if (ControlByte.IsOne(2, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 2, 2);
                        aIndex += 2;
                    }
                    if (ControlByte.IsOne(4, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 4, 2);
                        aIndex += 2;
                    }
                    if (ControlByte.IsOne(8, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 6, 2);
                        aIndex += 2;
                    }
                    if (ControlByte.IsOne(16, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 8, 2);
                        aIndex += 2;
                    }
                    if (ControlByte.IsOne(32, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 10, 2);
                        aIndex += 2;
                    }
                    if (ControlByte.IsOne(64, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 12, 4);
                        aIndex += 4;
                    }
                    if (ControlByte.IsOne(128, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 16, 4);
                        aIndex += 4;
                    }
                    if (ControlByte.IsOne(256, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 20, 4);
                        aIndex += 4;
                    }
                    if (ControlByte.IsOne(512, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 24, 1);
                        aIndex += 1;
                    }
                    if (ControlByte.IsOne(1024, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 25, 1);
                        aIndex += 1;
                    }
                    if (ControlByte.IsOne(2048, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 26, 2);
                        aIndex += 2;
                    }
                    if (ControlByte.IsOne(4096, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 28, 2);
                        aIndex += 2;
                    }
                    if (ControlByte.IsOne(8192, aControl))
                    {
                        Array.Copy(aBytes, aIndex, myStruct, 30, 2);
                        aIndex += 2;
                    }

                    // The record is rebuilt from myStruct, so it holds the new fields plus every
                    // field left from earlier records.
                    aD = (DOPISZ_DANE)StructByteArray.RawDeserializeEx(myStruct, typeof(DOPISZ_DANE));
                    aL.Add(aD);

                    // The last-point record ends decoding; any bytes after it in the chunk are not
                    // read.
                    if (ControlByte.IsOne(C_StatusLastPoint, aD.dane_Status))
                    {
                        //Letzter Wert Job
                        myFinished = true;
                        break;
                    }
                }
            } while (aBytes.Length >= (aIndex + aLength + 2));

            return aL;
        }

        /// <summary>
        /// Löscht Buffer 0
        /// </summary>
        public void RemoveBuffer0()
        {
            // An empty queue is left as it is.
            if (myBuffer.Count > 0)
            {
                myBuffer.RemoveAt(0);
            }
        }
    }
}
