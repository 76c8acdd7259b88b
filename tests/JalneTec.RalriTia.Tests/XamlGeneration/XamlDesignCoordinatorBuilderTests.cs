/*
 * Builds a design coordinator from the generator assets inside a collectible assembly load
 * context, then runs a single design thread. It checks the produced XAML and text tree, the order
 * of the reported design stages, and that the new thread is listed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using Microsoft.UI.Xaml;
using Uno.AI.XamlGeneration.Contracts;

namespace JalneTec.RalriTia.Tests.XamlGeneration;

public class XamlDesignCoordinatorBuilderTests
{
	/// <summary>
	/// Report appends each stage directly instead of posting it elsewhere, so the list is complete
	/// and in order once the awaited run returns.
	/// </summary>
	sealed class InlineProgress(List<DesignStage> stages) : IProgress<DesignProgress>
	{
		public void Report(DesignProgress value) => stages.Add(value.Stage);
	}

	[Fact]
	public async Task Builder_loads_the_generator_from_the_assets_and_runs_a_design_thread()
	{
		// The test runs without a UI host, so the Application is created without its constructor.
		var app = (Application)RuntimeHelpers.GetUninitializedObject(typeof(Application));
		using var context = await new XamlDesignCoordinatorBuilder(new XamlGenerationConfiguration()).BuildWithContextAsync(app, null, "licence-token", null, default);
		Assert.True(context.IsCollectible);
		// The coordinator's type must come from the context's own load context, not the default
		// one.
		Assert.Same(context.LoadContext, AssemblyLoadContext.GetLoadContext(context.Coordinator.GetType().Assembly));

		var stages = new List<DesignStage>();
		var options = DesignThreadInitializeOptionsBuilder.Create().WithUserPrompt("Welcome").WithRootElement(RootElementType.UserControl).Build();
		var (threadId, xaml, tree) = await context.Coordinator.CreateThreadAndRunAsync(options, new InlineProgress(stages), default);

		Assert.Equal(RootElementType.UserControl, xaml.InferRootElementType());
		Assert.Contains("Text=\"Welcome\"", xaml);
		Assert.Equal("UserControl\n  StackPanel\n    TextBlock \"Welcome\"\n", tree);
		// The four stages must arrive in exactly this order, with no others in between.
		Assert.Equal([DesignStage.UxDesignStarted, DesignStage.UxDesignCompleted, DesignStage.XamlGenerationStarted, DesignStage.XamlGenerationCompleted], stages);
		Assert.Contains(threadId, context.Coordinator.ListThreadIds());
	}
}
