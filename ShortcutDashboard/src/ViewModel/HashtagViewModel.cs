/*
 * Wraps one Hashtag for binding. OnCheckedChanged fires only when IsChecked actually changes to
 * true.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Infrastructure.Enums;

namespace ShortcutDashboard.ViewModel;

public class HashtagViewModel : ObservableRecipient
{
    private Hashtag hashtagData;
    private bool isChecked;

    public Hashtag HashtagData
    {
        get => hashtagData;
        set => SetProperty(ref hashtagData, value);
    }

    public bool IsChecked
    {
        get => isChecked;
        set
        {
            // SetProperty returns false for an unchanged value, so setting true twice, or
            // unchecking, raises no event.
            if (SetProperty(ref isChecked, value) &&
                value)
            {
                OnCheckedChanged?.Invoke(this);
            }
        }
    }

    public delegate void CheckedChangedDelegate(HashtagViewModel sender);

    public event CheckedChangedDelegate? OnCheckedChanged;
}
