using ElmeTo.Revit.FramingExtensions4D.Classes.DataClasses;
using ElmeTo.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using ElmeTo.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ElmeTo.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    /// Класс-калькулятор для расчета свободной вертикальной обвязки (Vertical Free Nogging).
    /// Рассчитывает вертикальные обвязки по произвольной схеме на основе существующего двухмассивного алгоритма.
    /// </summary>
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        /// <summary>
        /// Not set by the constructor and not used in this method.
        /// </summary>
        private TwoArrayNoggingsManager _twoArrayManager;
        
        /// <summary>
        /// Конструктор калькулятора свободной вертикальной обвязки.
        /// </summary>
        /// <param name="frameHost">Хост-помощник проекта обрешетки</param>
        /// <param name="frame">Каркас для обработки</param>
        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }


        #region Main Frame Processing

        /// <summary>
        /// Получает массив вертикальных линий основного каркаса для расчета обвязки.
        /// Использует FetchVerticalLinesAndBeamsSettings для получения полных данных линий.
        /// </summary>
        /// <param name="isByCurrentFrame">Флаг для расчета по текущему фрейму (true) или другой бате при выравнивании (false)</param>
        /// <returns>Список LineBeamAndSegmentUID с вертикальными линиями и балками</returns>
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            // Starts empty so every early exit returns a list rather than null.
            var verticalLinesForCalculate = new List<LineBeamAndSegmentUID>();
            
            try
            {
                // Получаем основной каркас в зависимости от режима
                TotalFrame mainFrame;
                
                if (isByCurrentFrame)
                {
                    mainFrame = _frame;
                }
                else
                {
                    // Получаем другую батю для выравнивания
                    mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);
                }
                
                // A null main frame is not an error here and falls through to the empty list.
                if (mainFrame != null)
                {
                    // Получаем настройки для получения вертикальных линий и балок
                    var settings = _frame.VerticalFreeNoggingManager.Settings.Settings as DefaultConfig.VerticalFreeNogingInfo;
                    if (settings != null)
                    {
                        // The fetch settings are always read from this frame's own nogging
                        // manager, even when the lines come from the aligned main frame, so both
                        // modes fetch with the same options.
                        var fetchLinesSettings = settings.Settings;
                        
                        // Устанавливаем флаг явно
                        fetchLinesSettings.OpeningSettings.DontTakeBuildInPlace = false;
                        

                        // Получаем вертикальные линии и балки основного каркаса
                        verticalLinesForCalculate =
                            TotalFrameUtils.GetVerticalLinesAndBeams(
                                mainFrame,
                                _frameHost.Document, null,
                                fetchLinesSettings,
                                true
                            );
                    }
                }
            }
            catch
            {
                // В случае ошибки возвращаем пустой список
            }
            
            // Empty when the mode yields no main frame, when the fetch settings are not
            // VerticalFreeNogingInfo, or when any step throws, since the catch swallows every
            // exception.
            return verticalLinesForCalculate;
        }

        #endregion


    }
}
