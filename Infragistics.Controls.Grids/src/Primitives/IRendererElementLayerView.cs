namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Layer view that supplies renderers drawing with TGraphics; every renderer it creates should
    /// be handed back through ReleaseRenderer.
    /// </summary>
    internal interface IRendererElementLayerView<TViewModel, TGraphics> : IElementLayerView
        where TViewModel : class 
        where TGraphics : class
    {
        /// <summary>
        /// Used by the Layer class to create a new ILayerRenderer object.
        /// </summary>
        /// <returns></returns>
        ILayerRenderer CreateRenderer();

        /// <summary>
        /// Used by the Layer class to release a ILayerRenderer object.
        /// </summary>
        /// <param name="renderer">Renderer to release.</param>
        void ReleaseRenderer(ILayerRenderer renderer);
    }
}
