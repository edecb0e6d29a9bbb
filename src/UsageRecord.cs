/// <summary>
/// One usage record: a word, its meaning and how often the pair was used.
/// </summary>
public sealed class UsageRecord
{
    string word;
    string meaning;
    int count;

    public UsageRecord(string pWord, string pMeaning, int pCount)
    {
        word = pWord;
        meaning = pMeaning;
        count = pCount;
    }

    public string fg()
    {
        return word;
    }

    public string ff()
    {
        return meaning;
    }

    public int abb()
    {
        return count;
    }

    public void ff(int pCount)
    {
        count = pCount;
    }
}
