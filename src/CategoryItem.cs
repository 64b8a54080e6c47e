namespace DigiPlay;

/// <summary>Single category with the number of channels it contains.</summary>
public sealed record CategoryItem(string Name, int Count);
