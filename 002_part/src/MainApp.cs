/*
 * Reads a console choice and raises one of two exceptions, then prints the type caught.
 */
using System;

class MainApp
{
	public static void Main()
	{
		Console.WriteLine("어느 예외를 발생시키겠습니까?");
		Console.WriteLine("(1)IndexOutOfRangeException ");
		Console.WriteLine("(2)Exception");

		string input = Console.ReadLine();
		// Any input other than "1", including empty input, takes the plain Exception path.
		if(input=="1")
			raiseErr(1);
		else
			raiseErr(2);
	}
	public static void raiseErr(int n)
	{
		try
		{
			// Writing index 3 of a one-element array throws IndexOutOfRangeException, which the
			// more specific first catch takes before the general one.
			if(n==1)
				{ int[] dice = new int[1]; dice[3]=2; }
			else
				throw(new Exception());
		}
		catch(IndexOutOfRangeException e)
		{
			Console.WriteLine("{0} 이 예외를 잡았습니다.", e.GetType());
		}
		catch(Exception e)
		{
			Console.WriteLine("{0} 이 예외를 잡았습니다.", e.GetType());
		
		}
	}
}
