/*
 * Serializable holder of measuring options: a tab index, four decimal deviations, a decimal
 * FeelHeight_MM, an output with its on/off state, a zero-point flag and three integer distances.
 * It holds values only; the initializers give the defaults used when nothing else is assigned.
 */
using System;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class AutomaticallyMeasureXYZSettings
	{
		public AutomaticallyMeasureXYZSettings()
		{
		}

		private int myTabIndex;
		public int TabIndex
		{
			get {return myTabIndex;}
			set {myTabIndex = value;}
		}

		/// <summary>
		/// All four deviations start at 0 and are kept as decimal, like FeelHeight_MM, while the
		/// move and lift distances are int.
		/// </summary>
		private decimal myDeviationX;
		public decimal DeviationX
		{
			get {return myDeviationX;}
			set {myDeviationX = value;}
		}

		private decimal myDeviationXMinus;
		public decimal DeviationXMinus
		{
			get {return myDeviationXMinus;}
			set {myDeviationXMinus = value;}
		}

		private decimal myDeviationY;
		public decimal DeviationY
		{
			get {return myDeviationY;}
			set {myDeviationY = value;}
		}

		private decimal myDeviationYMinus;
		public decimal DeviationYMinus
		{
			get {return myDeviationYMinus;}
			set {myDeviationYMinus = value;}
		}

		/// <summary>
		/// Starts at 20.0.
		/// </summary>
		private decimal myFeelHeight_MM = 20.0m;
		public decimal FeelHeight_MM
		{
			get {return myFeelHeight_MM;}
			set {myFeelHeight_MM = value;}
		}

		/// <summary>
		/// The output switched during measuring. It defaults to no pin (Default), and OutputOnOff gives the
		/// state.
		/// </summary>
		private Output myOutput = Output.Default;
		public Output Output
		{
			get {return myOutput;}
			set {myOutput = value;}
		}

		private bool myOutputOnOff;
		public bool OutputOnOff
		{
			get {return myOutputOnOff;}
			set {myOutputOnOff = value;}
		}

		/// <summary>
		/// Starts true, while OutputOnOff starts false.
		/// </summary>
		private bool myNewZeroPoint = true;
		public bool NewZeroPoint
		{
			get {return myNewZeroPoint;}
			set {myNewZeroPoint = value;}
		}

		/// <summary>
		/// MoveFromX, MoveFromY and Up_MM all start at 5.
		/// </summary>
		private int myMoveFromX = 5;
		public int MoveFromX
		{
			get {return myMoveFromX;}
			set {myMoveFromX = value;}
		}

		private int myMoveFromY = 5;
		public int MoveFromY
		{
			get {return myMoveFromY;}
			set {myMoveFromY = value;}
		}

		private int myUp_MM = 5;
		public int Up_MM
		{
			get{return myUp_MM;}
			set{myUp_MM = value;}
		}
	}
}
