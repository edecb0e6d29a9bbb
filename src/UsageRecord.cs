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

    public string GetWord()
    {
        return word;
    }

    public string GetMeaning()
    {
        return meaning;
    }

    public int GetCount()
    {
        return count;
    }

    public void SetCount(int pCount)
    {
        count = pCount;
    }
}
