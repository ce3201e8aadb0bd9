/*
 * Switches relays on polygons according to the active tool, and looks up a G04 dwell value per
 * tool. G04Hx entries pair a wait with the tool numbers that use it; GetG04H returns the first
 * matching wait or G04HDefault. TxRelayOn entries map a tool number to a relay. SetRelay(Polygon,
 * byte) clears the relay it last switched on, sets the relay mapped to the new tool, and keeps
 * that relay in myLastRelay between calls. Init clears that memory only when On is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC.Postprozessor
  {
  public class G04Hx
    {
    private UInt32 myWait;
    private List<byte> myTx = new List<byte>();


    public G04Hx()
      {
      }


    public G04Hx(UInt32 aWait, List<byte> aTx)
      {
      myWait = aWait;
      Tx = aTx;
      }


    public UInt32 Wait
      {
      set
        {
        myWait = value;
        }
      get
        {
        return myWait;
        }
      }


    public List<byte> Tx
      {
      set
        {
        myTx = value;
        }
      get
        {
        return myTx;
        }
      }
    }

  public class PP
    {
    #region Members

    private Boolean myOn;

    private UInt32 myG04HDefault;
    private List<G04Hx> myG04HxList = new List<G04Hx>();
    /// <summary>
    /// The relay most recently switched on by SetRelay(Polygon, byte); 0 means none is pending.
    /// </summary>
    private byte myLastRelay;
    private List<TxRelayOn> myTxRelayOn = new List<TxRelayOn>();

    #endregion


    #region Public properties

    public Boolean On
      {
      set
        {
        myOn = value;
        }
      get
        {
        return myOn;
        }
      }

    public void Init() {
      // While On is false, myLastRelay keeps its value, and the next SetRelay call still clears
      // that relay.
      if (On)
        myLastRelay = 0;
    }

    public uint G04HDefault
      {
      set
        {
        myG04HDefault = value;
        }
      get
        {
        return myG04HDefault;
        }
      }

    public List<G04Hx> G04HxList
      {
      set
        {
        myG04HxList = value;
        }
      get
        {
        return myG04HxList;
        }
      }


    /// <summary>
    /// Entries are searched in list order and the first whose Tx contains aTx wins. With {500: [1,
    /// 2]} followed by {800: [2]}, aTx 2 gives 500 and aTx 7 gives G04HDefault.
    /// </summary>
    public uint GetG04H(byte aTx)
      {
      UInt32 Value = G04HDefault;

      foreach (var T in myG04HxList)
        {
        if (T.Tx.Any(theTx => (theTx == aTx)))
          {
          return T.Wait;
          }
        }
      return Value;
      }

    public List<TxRelayOn> TxRelayOn
      {
      set
        {
        myTxRelayOn = value;
        }
      get
        {
        return myTxRelayOn;
        }
      }


    public void SetRelay(Polygon aPolygon, byte aTx)
      {
      // The previous relay is cleared on the polygon passed now, not on the polygon where it was
      // switched on, so the new polygon's Output does not carry the previous tool's relay.
      if (myLastRelay!=0) {
        SetRelay(aPolygon, myLastRelay, false);
        myLastRelay = 0;
        }

      // The first mapping with a matching tool wins. If none matches, no relay is set and
      // myLastRelay stays 0.
      foreach ( TxRelayOn T in myTxRelayOn )
        {
        if (T.T == aTx)
          {
          SetRelay(aPolygon, T.Relay, true);
          myLastRelay = T.Relay;
          return;
          }
        }
      }

    public void SetRelay(Polygon aPolygon, byte aRelay, bool aOn)
      {
      // OutputConverter turns the relay number into an Output value. That value is combined with
      // the polygon's current Output through BitNr.Or when switching on, or BitNr.Reset when
      // switching off, and the result is written back to the polygon.
      Output TnRelay = OutputConverter.GetOutput(aRelay);
      if (aOn)
        {
        aPolygon.Output = (Output)(int)BitNr.Or((uint)TnRelay, (uint)aPolygon.Output);
        }
      else
        aPolygon.Output = (Output)(int)BitNr.Reset((uint)TnRelay, (uint)aPolygon.Output);
      }

    #endregion
    }



  /// <summary>
  /// Maps one tool number T to one relay. If several entries share a T, SetRelay uses only the
  /// first.
  /// </summary>
  public class TxRelayOn
    {
    private byte myT;
    private Byte myRelay;


    public TxRelayOn()
      {
      }


    public TxRelayOn(byte aTx, byte aRelay)
      {
      myT = aTx;
      myRelay = aRelay;
      }


    public byte T
      {
      set
        {
        myT = value;
        }
      get
        {
        return myT;
        }
      }

    public Byte Relay
      {
      set
        {
        myRelay = value;
        }
      get
        {
        return myRelay;
        }
      }
    }
  }
