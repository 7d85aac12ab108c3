using System;

namespace dalsanor.core.Entities
{
    /// <summary>Marker of the loyalty app's entities.</summary>
    public interface IEntity
    {
    }
}

namespace dalsanor.architecture.Models.Response
{
    /// <summary>The web service's answer: Data, Result, Message; MyException is filled only on the phone.</summary>
    public class BaseResponse<T>
    {
        public T Data { get; set; }
        public bool Result { get; set; }
        public string Message { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public Exception MyException { get; set; }
    }
}

namespace dalsanor.architecture.Models.Common
{
    /// <summary>The priority a remote call is made with; every name the apps use. One client serves them all.</summary>
    public enum PriorityType
    {
        None,
        High,
        HIGH,
        HighPriority,
        Medium,
        MID,
        Normal,
        NormalPriority,
        P2,
        Background,
        BackgroundWorker,
        Firma,
        MustHave,
        UnimportantWithoutResult,
        VeyaOlmazsaYerelVT
    }

    public enum Messages
    {
        error,
        Error,
        Ok
    }
}
