// Response envelopes of the web API and the base of the editable entity models.
using System.Collections;
using JalneTec.RalriTia.BusinessObject;

namespace JalneTec.RalriTia.WebModel;

public class BaseResponse
{
    public bool Success { get; set; } = true;
    public string? Info { get; set; }
    public List<string> Warnings { get; set; } = new();
}

public class EmptyResponse : BaseResponse
{
}

public class ErrorResponse : BaseResponse
{
    public int StatusCode { get; set; }
    public string ErrorText { get; set; }

    public ErrorResponse(int statusCode, string errorText)
    {
        Success = false;
        StatusCode = statusCode;
        ErrorText = errorText;
    }
}

public class ItemResponse : BaseResponse
{
    public object? Data { get; set; }

    public ItemResponse() { }

    public ItemResponse(object? data) { Data = data; }
}

public class ListResponse : BaseResponse
{
    public IEnumerable Items { get; set; }
    public int Total { get; set; }

    public ListResponse(IEnumerable items, int total)
    {
        Items = items;
        Total = total;
    }
}

public class SaveResponse<T> : BaseResponse
{
    public T Id { get; set; }
    public string? Url { get; set; }

    /// <summary>Created/modified text of the saved item.</summary>
    public string? LastUpdated { get; set; }

    public SaveResponse() { }

    public SaveResponse(T id, string? url = null, string? lastUpdated = null)
    {
        Id = id;
        Url = url;
        LastUpdated = lastUpdated;
    }

    public SaveResponse(SaveData saveData, TimeZoneInfo? timeZone)
    {
        Id = (T)(object)saveData.Id;
        LastUpdated = DataEntity.CreatedLastModifiedText(saveData.Created, saveData.LastModified, timeZone);
    }
}

/// <summary>Result of saving an entity, from the data layer's SaveData.</summary>
public class SaveResponse : SaveResponse<int>
{
    public SaveResponse(SaveData saveData, TimeZoneInfo? timeZone) : base(saveData, timeZone) { }
}

/// <summary>Base of the models of stored entities.</summary>
public class DataEntityModel
{
    public bool IsSaved { get; set; } = true;
    public string? CreatedLastModifiedText { get; set; }
}

/// <summary>Whether the output is running (not idle).</summary>
public class OutputStatus
{
    public bool Active { get; set; }
}

/// <summary>An issued JWT and when it expires.</summary>
public class TokenData
{
    public string Token { get; set; }
    public DateTimeOffset TokenExpires { get; set; }
}
