/*
 * Adds two fixed integers, prints the sum, then waits for input before exiting.
 */
using System;

public class MainApp
{
    public static void Main()
    {
        int result = Add(2, 3);
        System.Console.WriteLine("2 + 3 = {0}", result);                
        // Blocks until a line is entered, keeping the console open.
        System.Console.ReadLine();
    }

    [Obsolete("다음 버전에선 사용되지 않습니다.")]
    public static int Add(int a, int b)
    {
        return a + b;
    }
}
