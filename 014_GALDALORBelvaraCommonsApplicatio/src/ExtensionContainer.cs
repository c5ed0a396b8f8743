/*
 * Wraps an Autofac container: RegisterInstance only queues registrations, Build applies them all
 * to a new child lifetime scope, and InjectProperties fills properties from that scope.
 */
using System;
using System.Collections.Generic;
using Autofac;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class ExtensionContainer : IExtensionContainer
	{
		private ILifetimeScope lifeTimeScope;

		private readonly IContainer container;
		private readonly List<Action<ContainerBuilder>> registrationActions = new List<Action<ContainerBuilder>>();

		public ExtensionContainer(IContainer container)
		{
			this.container = container;
		}

		public IExtensionContainer RegisterInstance<T>(T instance)
			where T : class
		{
			// Registration is deferred; nothing reaches Autofac until Build runs the queued
			// actions.
			this.registrationActions.Add((t => t.RegisterInstance(instance)));
			return this;
		}


		public IExtensionContainer Build()
		{
			// The instances are registered only in the child scope, not in the parent container,
			// and each Build call replaces the stored scope.
			this.lifeTimeScope = this.container.BeginLifetimeScope(childBuilder =>
				this.registrationActions.ForEach(action => action.Invoke(childBuilder)));

			return this;
		}

		public void InjectProperties(object obj)
		{
			// Does nothing before Build, and only sets properties that are still unset.
			this.lifeTimeScope?.InjectUnsetProperties(obj);
		}
	}
}
