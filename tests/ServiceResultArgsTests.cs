/*
 * Checks with xUnit how ServiceResultArgs reports an error, a single result or a list of results,
 * each through HasError, Error, Result and Results.
 */
using System;
using MVVM.Framework;
using Xunit;

public class ServiceResultArgsTests
{
    [Fact]
    public void ErrorIsAFailureWithEmptyResults()
    {
        var error = new Exception("failed");
        var args = new ServiceResultArgs<int>(error);
        Assert.True(args.HasError);
        Assert.Same(error, args.Error);
        Assert.Empty(args.Results);
        Assert.False(new ResultsArgs(null).HasError);
    }

    [Fact]
    public void OneResultIsHandedBack()
    {
        var args = new ServiceResultArgs<string>("a");
        Assert.Equal("a", args.Result);
        Assert.False(args.HasError);
        Assert.Empty(args.Results);
    }

    [Fact]
    public void ResultsAreMovedOutOfTheCallersList()
    {
        var list = new SmartObservableCollection<int> { 1, 2, 3 };
        var args = new ServiceResultArgs<int>(list);
        Assert.Empty(list);
        // The caller's list is left empty, and adding 4 later still leaves Results at 1, 2, 3, so
        // Results does not share that list.
        list.Add(4);
        Assert.Equal(new[] { 1, 2, 3 }, args.Results);
        Assert.False(args.HasError);
    }
}
