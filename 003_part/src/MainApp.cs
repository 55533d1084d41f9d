/*
 * Demonstrates rethrowing: rethrow throws an exception, prints it in its own catch, then rethrows
 * it, so Main's catch prints the same message and source again.
 */
using System;

public class MainApp
{
    public static void Main()
    {
        try
        {
            rethrow();
        }
        catch (Exception e)
        {
            Console.WriteLine("111여기는 Main() 입니다.");
            Console.WriteLine(e.Message);
            Console.WriteLine("222예외가 발생한 곳은 {0} 입니다.", e.Source);
        }
    }

    public static void rethrow()
    {
        int one = 0;
        try
        {
            // one is always 0 here, so this throw always happens.
            if (one == 0)
                throw new Exception("333one은 0이 아니라 1입니다.");
        }
        catch (Exception e)
        {
            Console.WriteLine("444여기는 rethrow()입니다.");
            Console.WriteLine(e.Message);
            Console.WriteLine("555예외가 발생한 곳은 {0} 입니다.", e.Source);
            // A bare throw passes on the same exception object and keeps its original stack trace.
            throw;
        }

    }
}
