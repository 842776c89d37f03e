/*
 * Runs a countdown from totalTime seconds and draws it as digit textures near the top-right corner
 * of the screen. Start sizes and places the digits from the screen's width and dpi, Update
 * subtracts frame time and picks a texture for each digit, and OnGUI draws them. Both methods
 * switch on the same thresholds of the rounded-up seconds: below 10 one digit, below 60 two
 * digits, otherwise minutes, a colon and two second digits. A leading minutes digit is added from
 * 600 seconds on.
 */
using System;
using UnityEngine;
using UnityScript;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class Timer : MonoBehaviour
{
	public Texture zero;

	public Texture one;

	public Texture two;

	public Texture three;

	public Texture four;

	public Texture five;

	public Texture six;

	public Texture seven;

	public Texture eight;

	public Texture nine;

	public Texture colon;

	/// <summary>
	/// Fractional seconds left, counted down each frame; timeLeftInt is its rounded-up value and
	/// picks the layout in both Update and OnGUI.
	/// </summary>
	private float timeLeft;

	private int timeLeftInt;

	/// <summary>
	/// Starting length of the countdown in seconds; zero or a negative value is shown as 0 from the
	/// first Update.
	/// </summary>
	public int totalTime;

	/// <summary>
	/// Size in pixels of every digit rectangle, taken from the zero texture alone, so all digit
	/// textures are drawn at that size.
	/// </summary>
	private int width;

	private int height;

	private float density;

	private int screenHeight;

	private int screenWidth;

	/// <summary>
	/// Margin from both the right and the top screen edge; X is the right edge of the rightmost
	/// digit and Y its top.
	/// </summary>
	private float offset;

	private float X;

	private float Y;

	private int tensDigit;

	private int onesDigit;

	private int minutes;

	/// <summary>
	/// t holds the digit of the single-digit layout; t1 to t4 serve the two-digit and minutes
	/// layouts, with t1 reused by both.
	/// </summary>
	private Texture t;

	private Texture t1;

	private Texture t2;

	private Texture t3;

	private Texture t4;

	public Timer()
	{
		t = zero;
		t1 = zero;
		t2 = zero;
		t3 = zero;
	}

	public virtual void Start()
	{
		// SetValues reads the zero texture's size, so zero must be assigned before Start runs.
		SetValues();
		timeLeft = totalTime;
		timeLeftInt = totalTime;
		// Screen.dpi is 0 on platforms that can't report it; 96 dpi is assumed there, so density
		// stays finite.
		density = Screen.width / (Screen.dpi == 0 ? 96 : Screen.dpi);
		screenHeight = Screen.height;
		screenWidth = Screen.width;
		// With density 10, offset is 50 * 10 / 5 = 100, so on a 1000-pixel-wide screen X is 900
		// and Y is 100.
		offset = 50 * density / 5;
		X = screenWidth - offset;
		Y = offset;
	}

	public virtual void SetValues()
	{
		float screenDensity = Screen.width / (Screen.dpi == 0 ? 96 : Screen.dpi);
		// With a 120 by 60 zero texture and screenDensity 10, each digit is 120 * 10 / 6 = 200 by
		// 100 pixels.
		width = (int)(zero.width * screenDensity / 6);
		height = (int)(zero.height * screenDensity / 6);
	}

	public virtual void Update()
	{
		// Once the rounded value reaches 0, the else branch pins both values at 0, so the timer
		// stays at 0 and never goes negative.
		if (timeLeftInt > 0)
		{
			timeLeft -= Time.deltaTime;
			// Rounds up, so the display shows a whole second until it is fully used up: at
			// timeLeft 3.9 it shows 4, at 0.5 it shows 1, and once it reaches 0 it shows 0 and the
			// countdown stops.
			timeLeftInt = UnityBuiltins.parseInt(Mathf.Ceil(timeLeft));
		}
		else
		{
			timeLeft = 0;
			timeLeftInt = 0;
		}
		if (timeLeftInt < 10)
		{
			int digit = timeLeftInt;
			if (digit == 0)
			{
				t = zero;
			}
			else if (digit == 1)
			{
				t = one;
			}
			else if (digit == 2)
			{
				t = two;
			}
			else if (digit == 3)
			{
				t = three;
			}
			else if (digit == 4)
			{
				t = four;
			}
			else if (digit == 5)
			{
				t = five;
			}
			else if (digit == 6)
			{
				t = six;
			}
			else if (digit == 7)
			{
				t = seven;
			}
			else if (digit == 8)
			{
				t = eight;
			}
			else if (digit == 9)
			{
				t = nine;
			}
			Debug.Log(timeLeftInt);
		}
		else if (timeLeftInt < 60)
		{
			// For 47 seconds tensDigit is 4 and onesDigit is 7, drawn by t1 and t2.
			tensDigit = timeLeftInt / 10;
			onesDigit = timeLeftInt - tensDigit * 10;
			Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(tensDigit, string.Empty), onesDigit));
			switch (tensDigit)
			{
			case 0:
				t1 = zero;
				break;
			case 1:
				t1 = one;
				break;
			case 2:
				t1 = two;
				break;
			case 3:
				t1 = three;
				break;
			case 4:
				t1 = four;
				break;
			case 5:
				t1 = five;
				break;
			case 6:
				t1 = six;
				break;
			case 7:
				t1 = seven;
				break;
			case 8:
				t1 = eight;
				break;
			case 9:
				t1 = nine;
				break;
			}
			switch (onesDigit)
			{
			case 0:
				t2 = zero;
				break;
			case 1:
				t2 = one;
				break;
			case 2:
				t2 = two;
				break;
			case 3:
				t2 = three;
				break;
			case 4:
				t2 = four;
				break;
			case 5:
				t2 = five;
				break;
			case 6:
				t2 = six;
				break;
			case 7:
				t2 = seven;
				break;
			case 8:
				t2 = eight;
				break;
			case 9:
				t2 = nine;
				break;
			}
		}
		else
		{
			// From 600 seconds on, minutes has two digits: t1 shows its ones and t4 its tens.
			minutes = timeLeftInt / 60;
			// Splits the seconds within the minute into tens and ones; for 125 seconds minutes is
			// 2, tensDigit is 0 and onesDigit is 5, shown as 2:05.
			tensDigit = (timeLeftInt - minutes * 60) / 10;
			onesDigit = timeLeftInt - minutes * 60 - tensDigit * 10;
			Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(minutes, ":"), tensDigit), onesDigit));
			// For 754 seconds minutes is 12, so t1 shows 2, t4 shows 1 and the seconds digits show
			// 3 and 4, read as 12:34.
			int minutesDigit = minutes % 10;
			switch (minutesDigit)
			{
			case 0:
				t1 = zero;
				break;
			case 1:
				t1 = one;
				break;
			case 2:
				t1 = two;
				break;
			case 3:
				t1 = three;
				break;
			case 4:
				t1 = four;
				break;
			case 5:
				t1 = five;
				break;
			case 6:
				t1 = six;
				break;
			case 7:
				t1 = seven;
				break;
			case 8:
				t1 = eight;
				break;
			case 9:
				t1 = nine;
				break;
			}
			// t4 is drawn only from 600 seconds on, where this value is at least 1, so no zero
			// case is needed.
			int tensOfMinutesDigit = minutes / 10;
			switch (tensOfMinutesDigit)
			{
			case 1:
				t4 = one;
				break;
			case 2:
				t4 = two;
				break;
			case 3:
				t4 = three;
				break;
			case 4:
				t4 = four;
				break;
			case 5:
				t4 = five;
				break;
			case 6:
				t4 = six;
				break;
			case 7:
				t4 = seven;
				break;
			case 8:
				t4 = eight;
				break;
			case 9:
				t4 = nine;
				break;
			}
			switch (tensDigit)
			{
			case 0:
				t2 = zero;
				break;
			case 1:
				t2 = one;
				break;
			case 2:
				t2 = two;
				break;
			case 3:
				t2 = three;
				break;
			case 4:
				t2 = four;
				break;
			case 5:
				t2 = five;
				break;
			case 6:
				t2 = six;
				break;
			case 7:
				t2 = seven;
				break;
			case 8:
				t2 = eight;
				break;
			case 9:
				t2 = nine;
				break;
			}
			switch (onesDigit)
			{
			case 0:
				t3 = zero;
				break;
			case 1:
				t3 = one;
				break;
			case 2:
				t3 = two;
				break;
			case 3:
				t3 = three;
				break;
			case 4:
				t3 = four;
				break;
			case 5:
				t3 = five;
				break;
			case 6:
				t3 = six;
				break;
			case 7:
				t3 = seven;
				break;
			case 8:
				t3 = eight;
				break;
			case 9:
				t3 = nine;
				break;
			}
		}
	}

	public virtual void OnGUI()
	{
		// Digits are laid out leftwards from X, one width apiece, with a 2-pixel gap left of the
		// rightmost digit.
		if (timeLeftInt < 10)
		{
			Graphics.DrawTexture(new Rect(X - width, Y, width, height), t, null);
		}
		else if (timeLeftInt < 60)
		{
			// With X 900 and width 20, t1 covers 858 to 878 and t2 covers 880 to 900.
			Graphics.DrawTexture(new Rect(X - width * 2 - 2, Y, width, height), t1, null);
			Graphics.DrawTexture(new Rect(X - width, Y, width, height), t2, null);
		}
		else
		{
			// Below 600 seconds minutes has one digit, so t4 is skipped and may still hold a stale
			// texture.
			if (timeLeftInt >= 600)
			{
				Graphics.DrawTexture(new Rect(X - width * 5 - 2, Y, width, height), t4, null);
			}
			Graphics.DrawTexture(new Rect(X - width * 4 - 2, Y, width, height), t1, null);
			Graphics.DrawTexture(new Rect(X - width * 3 - 2, Y, width, height), colon, null);
			Graphics.DrawTexture(new Rect(X - width * 2 - 2, Y, width, height), t2, null);
			Graphics.DrawTexture(new Rect(X - width, Y, width, height), t3, null);
		}
	}
}
