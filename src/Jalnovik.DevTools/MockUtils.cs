using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Primitives;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Jalnovik.DevTools;

/// <summary>
/// Provides utility methods for mocking, inserting, and querying test data in Entity Framework Core contexts.
/// </summary>
/// <remarks>MockUtils is designed to simplify unit and integration testing scenarios by offering helper methods
/// for seeding, querying, and cleaning up in-memory or test database data. All methods are intended for use with
/// dependency injection and Entity Framework Core's async APIs. These utilities are not intended for production data
/// access scenarios.</remarks>
public static class MockUtils
{
    /// <summary>
    /// Asynchronously inserts a collection of entities into the in-memory database context provided by the specified
    /// service provider.
    /// </summary>
    /// <remarks>This method is typically used for seeding test data in unit or integration tests. It creates
    /// an asynchronous service scope and requires that the service provider is configured with the appropriate
    /// DbContext implementation.</remarks>
    /// <typeparam name="TEntity">The type of entities to insert. Must be a reference type.</typeparam>
    /// <typeparam name="TDbContext">The type of the Entity Framework Core database context to use for the operation. Must derive from DbContext.</typeparam>
    /// <param name="service">The service provider used to resolve the database context for the in-memory database operation.</param>
    /// <param name="entities">The collection of entities to insert into the database. Cannot be null.</param>
    /// <param name="deleteAllExistingData">A value indicating whether to delete all existing data for the specified entity type prior to inserting new
    /// entities. Defaults to <see langword="true"/>.</param>
    /// <param name="cancellationToken">A cancellationToken token to monitor for cancellation requests. Defaults to <see
    /// cref="CancellationToken.None"/>.</param>
    /// <returns>A task that represents the asynchronous insert operation.</returns>
    public static async Task InsertMockDataAsync<TEntity, TDbContext>(this IServiceProvider service, IEnumerable<TEntity> entities, bool deleteAllExistingData = true, CancellationToken cancellationToken = default)
        where TEntity : class
        where TDbContext : DbContext
    {
        ArgumentNullException.ThrowIfNull(service);
        ArgumentNullException.ThrowIfNull(entities);

        //IMPORTANT: Update code below if TDbContext is ever changed to "class"
        //This will create a new DbContext instance per call, so when TDbContext changes to "class", a scoped DbContext instance must be used instead.
        await using var scope = service.CreateAsyncScope();
        var scopedServices = scope.ServiceProvider;
        // The context belongs to this scope and is disposed when the method returns.
        var db = scopedServices.GetRequiredService<TDbContext>();

        if (deleteAllExistingData)
        {
            // This clears every entity type the context exposes as a DbSet property, not only
            // TEntity, and it runs even when entities is empty.
            await DeleteAllMockDataAsync(db, cancellationToken).ConfigureAwait(false);
        }

        // AddRangeAsync only starts tracking; nothing is written until the SaveChangesAsync below.
        await db.Set<TEntity>().AddRangeAsync(entities, cancellationToken).ConfigureAwait(false);
        await db.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Asynchronously retrieves a list of entities from the database that match the specified predicate and include
    /// related properties as specified.
    /// </summary>
    /// <remarks>This method is typically used in scenarios where you need to query an Entity Framework Core
    /// database context using an expression-based filter and eagerly load related entities. The method is generic and
    /// can be used with any entity type and database context that adheres to Entity Framework Core conventions.</remarks>
    /// <typeparam name="TEntity">The type of entities to retrieve. Must be a reference type.</typeparam>
    /// <typeparam name="TDbContext">The type of the Entity Framework Core database context. Must derive from DbContext.</typeparam>
    /// <param name="service">The service provider used to resolve the database context for querying mock data. Cannot be null.</param>
    /// <param name="predicate">An expression that defines the conditions each entity must satisfy to be included in the results. Cannot be
    /// null.</param>
    /// <param name="cancellationToken">A token to monitor for cancellation requests. The operation will be canceled if the token is triggered.</param>
    /// <param name="includeProperties">An array of navigation property names to include in the query results. Each property name must match a navigation property
    /// defined on <typeparamref name="TEntity"/>. Cannot contain null or whitespace values.</param>
    /// <returns>A list of entities that match the specified predicate and have the requested related properties loaded. The
    /// list will be empty if no entities match the predicate.</returns>
    public static async Task<IReadOnlyList<TEntity>> QueryMockDataAsync<TEntity, TDbContext>(this IServiceProvider service,
        Expression<Func<TEntity, bool>> predicate, CancellationToken cancellationToken = default, params string[] includeProperties)
        where TEntity : class
        where TDbContext : DbContext
    {
        ArgumentNullException.ThrowIfNull(service);
        ArgumentNullException.ThrowIfNull(predicate);
        ArgumentNullException.ThrowIfNull(includeProperties);

        //IMPORTANT: Update code below if TDbContext is ever changed to "class"
        //This will create a new DbContext instance per call, so when TDbContext changes to "class", a scoped DbContext instance must be used instead.
        await using var scope = service.CreateAsyncScope();
        var scopedServices = scope.ServiceProvider;
        var db = scopedServices.GetRequiredService<TDbContext>();

        IQueryable<TEntity> query = db.Set<TEntity>();

        //Include any navigation properties specified
        foreach(var include in includeProperties)
        {
            if(string.IsNullOrWhiteSpace(include))
            {
                throw new ArgumentException("Included navigation property names cannot be null or whitespace.", nameof(includeProperties));
            }

            // A misspelled navigation name is not rejected here; it fails when the query executes
            // below.
            query = query.Include(include);
        }

        // The scope and its context are disposed on return, so any navigation not named in
        // includeProperties has to be loaded through a different context.
        return await query.Where(predicate).ToListAsync(cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Asynchronously removes all entities from the specified database context, ensuring a clean state for tests or
    /// resets.
    /// </summary>
    /// <remarks>This method is useful for preparing a pristine database state, such as before running
    /// integration tests or performing administrative resets. The operation attempts to use ExecuteDeleteAsync for
    /// efficient bulk deletion, falling back to individual entity removal if necessary. All changes are committed to the
    /// database upon completion.</remarks>
    /// <typeparam name="TDbContext">The type of the Entity Framework Core database context to use for the operation. Must derive from DbContext.</typeparam>
    /// <param name="dbContext">The database context to use for deleting all data. Cannot be null.</param>
    /// <param name="cancellationToken">A cancellationToken token to monitor for cancellation requests. Defaults to None.</param>
    /// <returns>A task that represents the asynchronous delete operation.</returns>
    public static async Task DeleteAllMockDataAsync<TDbContext>(TDbContext dbContext, CancellationToken cancellationToken = default)
        where TDbContext : DbContext
    {
        ArgumentNullException.ThrowIfNull(dbContext);

        var entityTypes = dbContext.Model.GetEntityTypes();

        foreach (var entityType in entityTypes)
        {
            var entityClrType = entityType.ClrType;

            // Only entity types exposed as a DbSet property on the context are found; types
            // present in the model without such a property are skipped by the continue below.
            var dbSetProperty = dbContext.GetType().GetProperties().FirstOrDefault(property =>
                property.PropertyType.IsGenericType &&
                property.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>) &&
                property.PropertyType.GenericTypeArguments[0] == entityClrType);

            // The pattern covers both a missing property and a property whose value is null.
            if (dbSetProperty?.GetValue(dbContext) is not IQueryable dbSet)
            {
                continue;
            }

            if (await TryExecuteDeleteAsync(dbSet, entityClrType, cancellationToken).ConfigureAwait(false))
            {
                continue;
            }

            // OfType<object>() turns the non-generic IQueryable into IQueryable<object> so the
            // async ToListAsync can run; every row is loaded and tracked.
            var entities = await dbSet.OfType<object>().ToListAsync(cancellationToken).ConfigureAwait(false);
            dbContext.RemoveRange(entities);
        }

        // This commits only the removals queued by the fallback path; types already cleared by
        // ExecuteDeleteAsync add nothing here.
        await dbContext.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Creates an HTTP context with the specified request and response headers for use in testing or mock scenarios.
    /// </summary>
    /// <remarks>This method is useful for constructing mock HTTP contexts in unit tests or for simulating HTTP
    /// requests and responses in ASP.NET Core middleware or controllers. The returned context allows inspection and
    /// verification of headers, status code, and content type.</remarks>
    /// <param name="requestAcceptHeader">The value to use for the Accept header on the HTTP request. Cannot be null or empty.</param>
    /// <param name="responseContentType">The value to use for the Content-Type header on the HTTP response. Cannot be null or empty.</param>
    /// <param name="statusCode">The HTTP status code to assign to the response. Must be a valid HTTP status code.</param>
    /// <param name="responseBodyContent">The content written to the response body and used as the request body. Cannot be null.</param>
    /// <returns>A DefaultHttpContext instance configured with the specified Accept and Content-Type headers.</returns>
    public static DefaultHttpContext CreateHttpContext(string requestAcceptHeader = "application/json", string responseContentType = "application/json", int statusCode = 200, string responseBodyContent = "{}")
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(requestAcceptHeader);
        ArgumentException.ThrowIfNullOrWhiteSpace(responseContentType);
        ArgumentNullException.ThrowIfNull(responseBodyContent);

        var context = new DefaultHttpContext();
        context.Request.Headers.Accept = requestAcceptHeader;

        // The status code is assigned as given, without a range check.
        context.Response.StatusCode = statusCode;
        context.Response.ContentType = responseContentType;

        var responseStream = new MemoryStream();
        // leaveOpen keeps responseStream usable after the writer is disposed. UTF8Encoding(false)
        // writes no byte-order mark, so the response bytes match the request bytes built with
        // Encoding.UTF8.GetBytes; for "{}" both are 2 bytes.
        using (var writer = new StreamWriter(responseStream, new UTF8Encoding(false), leaveOpen: true))
        {
            writer.Write(responseBodyContent);
            writer.Flush();
        }
        // Rewinding lets a test read the body from the start without seeking first.
        responseStream.Position = 0;
        context.Response.Body = responseStream;

        // The request gets its own stream starting at position 0, so reading one body never moves
        // the other.
        context.Request.Body = new MemoryStream(Encoding.UTF8.GetBytes(responseBodyContent));

        return context;
    }

    /// <summary>
    /// Executes a long-running task that completes after the specified number of milliseconds, simulating a delay.
    /// </summary>
    /// <param name="delayInMillisecond">The number of milliseconds to wait before the task completes. Must be zero or a positive integer.</param>
    /// <param name="cancellationToken">A cancellationToken token that can be used to cancel the operation before it completes.</param>
    /// <returns>A task that completes after the specified delay.</returns>
    public static async Task MockLongRunningTaskAsync(int delayInMillisecond = 3000, CancellationToken cancellationToken = default)
    {
        // -1 waits until the token is cancelled; any other negative value throws
        // ArgumentOutOfRangeException. A cancelled token ends the wait with TaskCanceledException.
        await Task.Delay(delayInMillisecond, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns a task that is faulted with an InvalidOperationException, indicating a simulated error from the
    /// specified caller.
    /// </summary>
    /// <param name="callerName">The name of the method or component that is simulating an error. Cannot be null or empty.</param>
    /// <returns>A task that represents a failed operation, where the exception indicates a simulated error attributed to the
    /// specified caller.</returns>
    public static Task MockErrorTaskAsync(string callerName)
    {
        // A null or whitespace name throws synchronously at the call, not through the returned
        // task.
        ArgumentException.ThrowIfNullOrWhiteSpace(callerName);

        // The exception surfaces only when the task is awaited or inspected.
        return Task.FromException(new InvalidOperationException($"This is a simulated exception thrown by {callerName}"));
    }

    ///<inheritdoc cref="DeleteAllMockDataAsync{DbContext}(DbContext, CancellationToken)"/>
    private static async Task<bool> TryExecuteDeleteAsync(IQueryable dbSet, Type entityClrType, CancellationToken cancellationToken)
    {
        ArgumentNullException.ThrowIfNull(dbSet);
        ArgumentNullException.ThrowIfNull(entityClrType);

        // The relational extensions are resolved by name with throwOnError false, so this returns
        // null rather than throwing when Microsoft.EntityFrameworkCore.Relational cannot be
        // loaded, and the caller then falls back to loading and removing rows.
        var relationalQueryableExtensions = Type.GetType("Microsoft.EntityFrameworkCore.RelationalQueryableExtensions, Microsoft.EntityFrameworkCore.Relational", throwOnError: false);
        // Only the overload taking a generic queryable and a CancellationToken matches; any other
        // ExecuteDeleteAsync overload is ignored.
        var executeDeleteAsyncMethod = relationalQueryableExtensions?.GetMethods(BindingFlags.Public | BindingFlags.Static)
            .FirstOrDefault(method =>
                method.Name == "ExecuteDeleteAsync" &&
                method.IsGenericMethodDefinition &&
                method.GetParameters() is { Length: 2 } parameters &&
                parameters[0].ParameterType.IsGenericType &&
                parameters[1].ParameterType == typeof(CancellationToken));

        if (executeDeleteAsyncMethod is null)
        {
            return false;
        }

        // The generic argument must be the same CLR type that dbSet is typed over, or the invoke
        // fails on an argument mismatch.
        var genericExecuteDeleteAsyncMethod = executeDeleteAsyncMethod.MakeGenericMethod(entityClrType);
        // False comes back only when the method is missing or does not return a Task; exceptions
        // thrown by the call itself are not turned into false.
        if (genericExecuteDeleteAsyncMethod.Invoke(null, [dbSet, cancellationToken]) is not Task executionTask)
        {
            return false;
        }

        // ExecuteDeleteAsync runs against the database as soon as it is awaited, outside the
        // change tracker and before the SaveChangesAsync in the caller.
        await executionTask.ConfigureAwait(false);
        return true;
    }
}
