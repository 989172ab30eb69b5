// Stand-in for Prism's event aggregator, which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Prism.Events {

	/// <summary>The thread on which a subscriber is called.</summary>
	public enum ThreadOption {
		/// <summary>On the thread that publishes.</summary>
		PublisherThread,
		/// <summary>On the UI thread (posted to the synchronization context the aggregator was made on).</summary>
		UIThread,
	}

	/// <summary>Gives the single instance of each event type.</summary>
	public interface IEventAggregator {

		TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
	}

	/// <summary>Holds one instance of each event type, made on first request.</summary>
	public class EventAggregator : IEventAggregator {

		private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();
		private readonly SynchronizationContext syncContext = SynchronizationContext.Current;

		public TEventType GetEvent<TEventType>() where TEventType : EventBase, new() {
			lock (this.events) {
				if (!this.events.TryGetValue(typeof(TEventType), out var existing)) {
					existing = new TEventType { SynchronizationContext = this.syncContext };
					this.events[typeof(TEventType)] = existing;
				}
				return (TEventType)existing;
			}
		}
	}

	/// <summary>Identifies a subscription.</summary>
	public sealed class SubscriptionToken {
	}

	/// <summary>The base of the events the aggregator holds.</summary>
	public abstract class EventBase {

		public SynchronizationContext SynchronizationContext { get; set; }
	}

	/// <summary>An event that carries a payload of type <typeparamref name="TPayload"/> to its subscribers.</summary>
	public class PubSubEvent<TPayload> : EventBase {

		private sealed class Subscription {
			public SubscriptionToken Token;
			public Action<TPayload> Action;
			public ThreadOption ThreadOption;
			public Predicate<TPayload> Filter;
		}

		private readonly List<Subscription> subscriptions = new List<Subscription>();

		public SubscriptionToken Subscribe(Action<TPayload> action) {
			return this.Subscribe(action, ThreadOption.PublisherThread);
		}

		public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption) {
			return this.Subscribe(action, threadOption, false);
		}

		/// <remarks>Subscribers are always held by strong references, whatever <paramref name="keepSubscriberReferenceAlive"/> says.</remarks>
		public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive) {
			return this.Subscribe(action, threadOption, keepSubscriberReferenceAlive, null);
		}

		public virtual SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter) {
			if (action == null)
				throw new ArgumentNullException(nameof(action));
			var subscription = new Subscription { Token = new SubscriptionToken(), Action = action, ThreadOption = threadOption, Filter = filter };
			lock (this.subscriptions)
				this.subscriptions.Add(subscription);
			return subscription.Token;
		}

		public virtual void Publish(TPayload payload) {
			Subscription[] current;
			lock (this.subscriptions)
				current = this.subscriptions.ToArray();

			foreach (var subscription in current) {
				if ((subscription.Filter != null) && !subscription.Filter(payload))
					continue;
				var action = subscription.Action;
				switch (subscription.ThreadOption) {
					case ThreadOption.UIThread:
						if (this.SynchronizationContext != null)
							this.SynchronizationContext.Post(o => action((TPayload)o), payload);
						else
							action(payload);
						break;
					default:
						action(payload);
						break;
				}
			}
		}
	}
}
