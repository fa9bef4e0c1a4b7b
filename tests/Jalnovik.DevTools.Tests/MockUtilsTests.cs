/*
 * xUnit tests for the MockUtils helpers and MockErrorODataModel, checking headers, status and
 * bodies on a built HttpContext, delay and cancellation of the long-running task, a pre-faulted
 * error task, and a model that throws while being serialized.
 */
using System.Diagnostics;
using System.Text.Json;

namespace Jalnovik.DevTools.Tests;

public class MockUtilsTests
{
    [Fact]
    public async Task CreateHttpContextSetsHeadersStatusAndBodies()
    {
        var context = MockUtils.CreateHttpContext("application/xml", "text/plain", 404, "not here");

        Assert.Equal("application/xml", context.Request.Headers.Accept.ToString());
        Assert.Equal(404, context.Response.StatusCode);
        Assert.Equal("text/plain", context.Response.ContentType);
        // Reading the request and response bodies to the end only yields the text if each stream
        // is left at position zero.
        Assert.Equal("not here", await new StreamReader(context.Request.Body).ReadToEndAsync(TestContext.Current.CancellationToken));
        Assert.Equal("not here", await new StreamReader(context.Response.Body).ReadToEndAsync(TestContext.Current.CancellationToken));
        // ToArray ignores the stream position, so this checks the stored UTF-8 bytes whatever the
        // reader consumed.
        Assert.Equal("not here"u8.ToArray(), ((MemoryStream)context.Response.Body).ToArray());
    }

    /// <summary>
    /// A whitespace value and an empty value must both be refused, whichever header holds it.
    /// </summary>
    [Theory]
    [InlineData(" ", "application/json")]
    [InlineData("application/json", "")]
    public void CreateHttpContextRefusesBlankHeaders(string accept, string contentType)
    {
        Assert.ThrowsAny<ArgumentException>(() => MockUtils.CreateHttpContext(accept, contentType));
    }

    [Fact]
    public async Task LongRunningTaskCompletesAfterItsDelay()
    {
        var stopwatch = Stopwatch.StartNew();

        await MockUtils.MockLongRunningTaskAsync(100, TestContext.Current.CancellationToken);

        // The 90 ms bound gives leeway for timer resolution below the requested 100 ms.
        Assert.True(stopwatch.ElapsedMilliseconds >= 90, $"{stopwatch.ElapsedMilliseconds} ms");
    }

    [Fact]
    public async Task LongRunningTaskEndsCancelledWhenItsTokenIsCancelled()
    {
        using var cancellation = new CancellationTokenSource();
        // A one-minute delay keeps the task pending, so only cancellation can end it.
        var task = MockUtils.MockLongRunningTaskAsync(60_000, cancellation.Token);

        await cancellation.CancelAsync();

        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => task);
        // IsCanceled separates a cancelled task from one that faulted with a cancellation
        // exception.
        Assert.True(task.IsCanceled);
    }

    [Fact]
    public async Task ErrorTaskFaultsNamingItsCaller()
    {
        var task = MockUtils.MockErrorTaskAsync("OrderService");

        // This is checked before any await, so the task must already be faulted when the method
        // returns.
        Assert.True(task.IsFaulted);
        var exception = await Assert.ThrowsAsync<InvalidOperationException>(() => task);
        Assert.Contains("OrderService", exception.Message);
        await Assert.ThrowsAnyAsync<ArgumentException>(() => MockUtils.MockErrorTaskAsync(" "));
    }

    [Fact]
    public void ErrorODataModelFailsToSerialize()
    {
        var exception = Assert.Throws<InvalidOperationException>(() => JsonSerializer.Serialize(new MockErrorODataModel { NonNullablePayload = "payload" }));

        Assert.Contains(nameof(MockErrorODataModel.CrashDuringSerialization), exception.Message);
    }
}
