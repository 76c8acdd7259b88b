// Stand-in for the unserved Haukcode.Reactive library: a subject that keeps its latest value,
// written from its callers in this repository.
using System.Reactive.Subjects;
using Haukcode.Reactive.Linq;
using Haukcode.Reactive.Subjects;

namespace Haukcode.Reactive.Linq
{
    public interface IObservableWithValue<out T> : IObservable<T>
    {
        T Value { get; }
    }

    public static class Observable
    {
        public static IObservableWithValue<T> AsObservableWithValue<T>(this ISubjectWithValue<T> subject) => new ObservableWithValue<T>(subject);

        /// <summary>Publishes the current value again, when the observable is backed by a subject.</summary>
        public static void OnNextCurrent<T>(this IObservableWithValue<T> observable)
        {
            if (observable is ISubjectWithValue<T> subject)
                subject.OnNextCurrent();
            else if (observable is ObservableWithValue<T> wrapper)
                wrapper.Source.OnNextCurrent();
        }

        private sealed class ObservableWithValue<T>(ISubjectWithValue<T> source) : IObservableWithValue<T>
        {
            public ISubjectWithValue<T> Source => source;

            public T Value => source.Value;

            public IDisposable Subscribe(IObserver<T> observer) => source.Subscribe(observer);
        }
    }
}

namespace Haukcode.Reactive.Subjects
{
    public interface ISubjectWithValue<T> : ISubject<T>, IObservableWithValue<T>
    {
        new T Value { get; set; }

        void OnNextCurrent();
    }

    /// <summary>
    /// A subject that remembers its latest value; new subscribers get the current value first.
    /// With <paramref name="onlyChanges"/> a value equal to the current one is not published again.
    /// </summary>
    public class SubjectWithValue<T>(T initialValue, bool onlyChanges = false) : ISubjectWithValue<T>
    {
        private readonly BehaviorSubject<T> subject = new(initialValue);

        public T Value
        {
            get => subject.Value;
            set => OnNext(value);
        }

        public void OnNext(T value)
        {
            if (onlyChanges && EqualityComparer<T>.Default.Equals(subject.Value, value))
                return;
            subject.OnNext(value);
        }

        public void OnNextCurrent() => subject.OnNext(subject.Value);

        public void OnError(Exception error) => subject.OnError(error);

        public void OnCompleted() => subject.OnCompleted();

        public IDisposable Subscribe(IObserver<T> observer) => subject.Subscribe(observer);
    }
}
