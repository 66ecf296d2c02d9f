/*
 * Drives a bottom bar of six buttons that switch the current page. OnStart first selects 页面1, then
 * wraps each button in a DelegateCommand whose lambda passes a fixed PageType to 点击按钮. That method
 * writes CurrentPage through SetProperty, so bound views can react.
 */
using Peppermint.DataBinding;
using UnityEngine;

public class 修真_底部按钮组视图 : BaseViewModel<修真_底部按钮组视图>
{
    private PageType _currentPage;
    private ICommand _按钮1;
    private ICommand _按钮2;
    private ICommand _按钮3;
    private ICommand _按钮4;
    private ICommand _按钮5;
    private ICommand _按钮6;
    
    protected override void OnStart()
    {
        // 初始化当前页面
        CurrentPage = PageType.页面1;
    
        // Each lambda captures its own enum constant. Invoking 按钮3 calls 点击按钮(页面3), which sets
        // CurrentPage to 页面3, whose underlying byte is 2.
        按钮1 = new DelegateCommand(() => 点击按钮(PageType.页面1));
        按钮2 = new DelegateCommand(() => 点击按钮(PageType.页面2));
        按钮3 = new DelegateCommand(() => 点击按钮(PageType.页面3));
        按钮4 = new DelegateCommand(() => 点击按钮(PageType.页面4));
        按钮5 = new DelegateCommand(() => 点击按钮(PageType.页面5));
        按钮6 = new DelegateCommand(() => 点击按钮(PageType.页面6));
    }
    
    private void 点击按钮(PageType pageType)
    {
        CurrentPage = pageType;
    }

    public PageType CurrentPage { get => _currentPage; set => SetProperty(ref _currentPage, value); }
    public ICommand 按钮1 { get => _按钮1; set => SetProperty(ref _按钮1, value); }
    public ICommand 按钮2 { get => _按钮2; set => SetProperty(ref _按钮2, value); }
    public ICommand 按钮3 { get => _按钮3; set => SetProperty(ref _按钮3, value); }
    public ICommand 按钮4 { get => _按钮4; set => SetProperty(ref _按钮4, value); }
    public ICommand 按钮5 { get => _按钮5; set => SetProperty(ref _按钮5, value); }
    public ICommand 按钮6 { get => _按钮6; set => SetProperty(ref _按钮6, value); }

    /// <summary>
    /// The enum is byte-backed, with implicit values 0 to 5 in declaration order; reordering the
    /// members changes those values.
    /// </summary>
    public enum PageType : byte
    {
        页面1,
        页面2,
        页面3,
        页面4,
        页面5,
        页面6,
    }

}
