/*
 * NumberX.cs
 * 
 * This class holds static utility functions for working with numbers.
 * 
 * 
 */
using UnityEngine;

public class NumberX {
	/**
	 * Converts base 10 numbers (decimal) to another base (e.g. 2).
	 * 9 -> 1001 @base 2
	 */
	public static string DecimalToBase(int iDec, int numbase)  {
		string BaseValues = string.Empty;
		int rem;
		// 32 slots hold any positive int in base 2 or higher.
		int[] buffer = new int[32];
		int n = buffer.Length;
		
		// Zero or negative input leaves every slot zero, so trimming returns an empty string.
		while (iDec > 0) {
			rem = iDec % numbase;
			buffer[--n] = rem;
			iDec = iDec / numbase;
		}
		
		for (int i = 0; i < buffer.Length; i++)  {
			BaseValues += (char)(buffer[i] < 10 ? '0' + buffer[i] : 'A' + buffer[i] - 10);
		}
		BaseValues = BaseValues.TrimStart(new char[] { '0' });
		
		return BaseValues;
	}
}
