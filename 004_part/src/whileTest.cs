using System;

class whileTest {
    public static void Main() {
        bool deniesLooks = false;
        bool deniesSmarts = false;

        Console.WriteLine("******* 정신 교정 프로그램 ******");
        
        // Both flags are reset every round, so the loop ends only when both answers are "n" in the
        // same round.
        while(deniesLooks==false || deniesSmarts==false) {
            Console.WriteLine("당신은 잘생겼습니까?(y/n)");
            
            // Only an exact lowercase "n" counts as denial; anything else, including empty input,
            // counts as not denying. At the end of input the program stops without the closing line.
            string answer = Console.ReadLine();
            if(answer==null) return;
            if(answer=="n") deniesLooks = true;
            else deniesLooks = false;

            Console.WriteLine("당신은 똑똑합니까?(y/n)");

            answer = Console.ReadLine();
            if(answer==null) return;
            if(answer=="n") deniesSmarts = true;
            else deniesSmarts = false;
        }
        Console.WriteLine("*** 축하드립니다. 당신은 이제 정상입니다. ***");
    }
}
