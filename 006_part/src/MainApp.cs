/*
 * Lists each public method of MainApp found through reflection, printing its name and then the
 * Programmer value of every Modify attribute attached to it, and waits for Enter before exiting.
 */
using System;
using System.Reflection;

class MainApp
{
    /// <summary>
    /// AllowMultiple = true is what lets Add carry two Modify attributes; without it, the compiler
    /// rejects the repeat.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property,
    AllowMultiple = true, Inherited = false)] //사용자 특성 디스크립터
    public class ModifyAttribute : Attribute //사용자 특성
    {
        private string programmer;
        public ModifyAttribute(string programmer)
        {
            this.programmer = programmer;
        }

        public string Programmer
        {
            get { return programmer; }
            set { programmer = value; }

        }
    }

    [Modify("김철수")]
    [Modify("이영희")]
    public static int Add(int a, int b)
    {
        return a + b;
    }

    [Modify("이영희")]
    public static int Minus(int a, int b)
    {
        return a - b;
    }
    
    public static void Main()
    {
        // GetMethods() also returns Main and public methods inherited from object, which print
        // with no programmer lines.
        MethodInfo[] methods = typeof(MainApp).GetMethods();

        foreach (MethodInfo method in methods)
        {
            object[] attributes
                = method.GetCustomAttributes(typeof(ModifyAttribute), false);
            Console.WriteLine("*메서드 이름 : {0}", method.Name);

            foreach (object attribute in attributes)
            {
                ModifyAttribute history = (ModifyAttribute)attribute;
                Console.WriteLine(" 프로그래머 : {0}", history.Programmer);
            }
            Console.WriteLine();
        }
        Console.ReadLine();
    }
}
