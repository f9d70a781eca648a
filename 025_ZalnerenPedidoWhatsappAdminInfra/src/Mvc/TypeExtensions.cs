namespace Zalneren.PedidoWhatsapp.Admin.Infra.Mvc
{
    using System;
    using System.Web.Mvc;

    public static class TypeExtensions
    {
        /// <summary>
        /// Classe que pega data do metadata.
        /// </summary>
        /// <param name="modelMetadata"> The model metadata.</param>
        /// <returns> type at model metadata.</returns>
        public static Type GetNonNullableModelType(this ModelMetadata modelMetadata)
        {
            Type typeGet = modelMetadata.ModelType;

            Type underlyingType = Nullable.GetUnderlyingType(typeGet);

            if (underlyingType != null)
            {
                typeGet = underlyingType;
            }

            return typeGet;
        }
    }
}
