/*
 * Checks that a new MyItem starts busy, and that setting IsBusy to true, false, then false raises
 * PropertyChanged just once, for the one real change.
 */
using Tickets;
using Xunit;

public class MyItemTests
{
    [Fact]
    public void NewItemIsBusyAndIsBusyNotifiesOnlyRealChanges()
    {
        MyItem item = new MyItem();
        string changed = "";
        item.PropertyChanged += (sender, e) => changed += e.PropertyName + ";";

        Assert.True(item.IsBusy);
        item.IsBusy = true;
        item.IsBusy = false;
        item.IsBusy = false;
        Assert.False(item.IsBusy);
        Assert.Equal("IsBusy;", changed);
    }
}
