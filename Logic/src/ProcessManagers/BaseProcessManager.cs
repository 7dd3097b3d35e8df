using System;
using Logic.Interfaces;
using Logic.Results;
using Logic.Models;
using Gallatro.Emcs.Common.Common.Enums;

namespace Logic.ProcessManagers
{
    /// <summary>
    /// Базовый класс для работы с сообщениями
    /// </summary>
    public abstract class BaseProcessManager<T, HeaderType> where T : Enum
        where HeaderType : BaseHeaderType
    {
        protected IDictionaryDataProvider _dictionaryDataProvider;
        protected ISerializer _serializer;

        /// <summary>
        /// Получение экземпляра типа «Сериализатор сообщений»
        /// </summary>
        protected abstract ISerializer GetSerializer();

        /// <summary>
        /// Получение данных для модели из файла
        /// </summary>
        /// <param name="content">Контент из файла</param>
        /// <param name="errorMessage">Сообщение об ошибке</param>
        /// <returns></returns>
        protected abstract IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage);


        /// <summary>
        /// GetSerializer is virtual-dispatched here, so a derived override runs before its own
        /// constructor body and cannot rely on fields it sets there.
        /// </summary>
        public BaseProcessManager(T messageType)
        {
            _serializer = GetSerializer();
            this.MessageType = messageType;
        }

        #region - Properties -

        /// <summary>
        /// Текущий тип документа
        /// </summary>
        public T MessageType { get; set; }

        #endregion


        /// <summary>
        /// Получить начальные данные
        /// </summary>
        /// <param name="content">Файл</param>
        /// <returns></returns>
        public BaseDocumentInitResult<HeaderType> GetInitialData(byte[] content)
        {
            // GetModel reports problems only through this ref value; a null, empty or whitespace
            // message counts as no error.
            string errorMessage = null;
            var documentModel = this.GetModel(content, ref errorMessage);
            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                // On error the title is still built, so _dictionaryDataProvider must be set even
                // when parsing fails.
                return new BaseDocumentInitResult<HeaderType>(documentModel, this.GetPageTitleByMessageType(this.MessageType), errorMessage);
            }
            return this.GetInitialDataResult(documentModel);
        }

        #region - private methods -

        /// <summary>
        /// Получение заголовка страницы по типу сообщения
        /// </summary>
        /// <param name="type">Тип сообщения</param>
        /// <returns></returns>
        protected string GetPageTitleByMessageType(T type)
        {
            // The format receives the enum member name as argument 0 and its description as
            // argument 1; _dictionaryDataProvider is never assigned here, so a derived class
            // must set it first.
            return string.Format(_dictionaryDataProvider.DisplayMemberFormat, type.ToString(), type.GetDescription());
        }

        /// <summary>
        /// Получение DTO для отображения
        /// </summary>
        /// <param name="model">Модель</param>
        /// <returns></returns>
        private BaseDocumentInitResult<HeaderType> GetInitialDataResult(IBaseDocumentType<HeaderType> model)
        {
            return new BaseDocumentInitResult<HeaderType>(model, this.GetPageTitleByMessageType(this.MessageType));
        }
        #endregion
    }
}
