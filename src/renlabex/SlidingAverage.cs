using System;

namespace RENLABEX
{
	/// <summary>
	/// The mean of the last values pushed, over a window of fixed size.
	/// </summary>
	public class SlidingAverage
	{
		private float[] window;
		private int next;
		private float sum;

		public SlidingAverage(int size, float initialValue)
		{
			window = new float[size];
			reset(initialValue);
		}

		/// <summary>
		/// Fills the whole window with the value.
		/// </summary>
		public void reset(float value)
		{
			for (int i=0; i<window.Length; i++)
				window[i]=value;
			sum=value*window.Length;
			next=0;
		}

		public void pushValue(float value)
		{
			sum=sum-window[next]+value;
			window[next]=value;
			next=(next+1)%window.Length;
		}

		public float getSmoothedValue()
		{
			return sum/window.Length;
		}
	}
}
