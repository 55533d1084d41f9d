/// <summary>
/// Keeps a fixed-size string array behind an indexer that returns a placeholder message for empty
/// slots and prints a warning instead of storing null; Main fills four of five slots and prints
/// every slot.
/// </summary>
class NameCard
{
    private string[] names;
    public NameCard(int i)
    {
        names = new string[i];
    }
    public string this[int index]
    {
        get
        {
            if (names[index] == null)
            {
                return "아무 값도 저장되어 있지 않습니다..";
            }
            else
            {
                return names[index];
            }
        }
        set
        {
            if (value == null)
            {
                System.Console.WriteLine("null 값을 저장할 수 없습니다.");
            }
            else
            {
                names[index] = value;
            }
        }
    }
}

class MainApp
{
    public static void Main()
    {
        NameCard nameCard = new NameCard(5);
        nameCard[0] = "홍길동";
        nameCard[2] = "이몽룡";
        nameCard[3] = "성춘향";
        nameCard[4] = "임꺽정";
        // Slot 1 is never assigned, so the second printed line is the placeholder message rather
        // than a name.
        for (int i = 0; i < 5; i++)
        {
            System.Console.WriteLine(nameCard[i]);
        }
    }
}
