// Stand-in for ABP (Volo.Abp.*), not served here: only the members that this project calls.
using System.Linq.Dynamic.Core;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;

namespace Volo.Abp
{
    public class RemoteServiceAttribute : Attribute
    {
        /// <summary>
        /// Defaults to false in this stub, so a bare RemoteService attribute reads as disabled;
        /// ABP's constructor defaults IsEnabled to true.
        /// </summary>
        public bool IsEnabled;
        public string Name;
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    public class ListResultDto<T>
    {
        public IReadOnlyList<T> Items { get; set; }
    }

    public class PagedResultDto<T> : ListResultDto<T>
    {
        public long TotalCount { get; set; }
    }

    public class PagedAndSortedResultRequestDto
    {
        public string Sorting { get; set; }
        public int SkipCount { get; set; }
        public int MaxResultCount { get; set; } = 10;
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IReadOnlyAppService<TEntityDto, TKey, TGetListInput>
    {
        Task<TEntityDto> GetAsync(TKey id);
        Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);
    }

    public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput> : IReadOnlyAppService<TEntityDto, TKey, TGetListInput>
    {
        Task<TEntityDto> CreateAsync(TCreateInput input);
        Task<TEntityDto> UpdateAsync(TKey id, TCreateInput input);
        Task DeleteAsync(TKey id);
    }

    public abstract class CrudAppService<TEntityDto, TGetListInput, TCreateInput>(DbContext db)
        where TEntityDto : EntityDto<Guid>, new()
        where TGetListInput : PagedAndSortedResultRequestDto
    {
        protected DbSet<TEntityDto> Repository => db.Set<TEntityDto>();

        /// <summary>
        /// Gives the tracked entity itself, or null for an unknown id; ABP's CrudAppService returns
        /// a mapped DTO and throws EntityNotFoundException when the id is missing.
        /// </summary>
        public virtual async Task<TEntityDto> GetAsync(Guid id) => await Repository.FindAsync(id);

        public virtual async Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input)
        {
            var query = CreateFilteredQuery(input);
            return new()
            {
                TotalCount = await query.CountAsync(),
                Items = await query.OrderBy(input.Sorting ?? "Id").Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync()
            };
        }

        protected virtual IQueryable<TEntityDto> CreateFilteredQuery(TGetListInput input) => Repository;

        public virtual Task<TEntityDto> CreateAsync(TCreateInput input) => SaveAsync(Repository.Add(new()).Entity, input);

        public virtual async Task<TEntityDto> UpdateAsync(Guid id, TCreateInput input) => await SaveAsync(await GetAsync(id), input);

        public virtual async Task DeleteAsync(Guid id)
        {
            Repository.Remove(await GetAsync(id));
            await db.SaveChangesAsync();
        }

        /// <summary>
        /// Copies input properties by matching name with EF Core SetValues, where ABP maps input
        /// through its object mapper.
        /// </summary>
        protected async Task<TEntityDto> SaveAsync(TEntityDto entity, object input)
        {
            db.Entry(entity).CurrentValues.SetValues(input);
            await db.SaveChangesAsync();
            return entity;
        }
    }
}

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public void Add<TResource>() => Add(typeof(TResource), new());

        public LocalizationResource Get<TResource>() => this[typeof(TResource)];
    }

    // Its base types.
    public class LocalizationResource : List<Type>
    {
        public void AddBaseTypes(params Type[] types) => AddRange(types);
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource;
}

namespace Volo.Abp.Modularity
{
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
    {
        public Type[] DependedTypes { get; } = dependedTypes;
    }

    public class ServiceConfigurationContext(IServiceCollection services)
    {
        public IServiceCollection Services { get; } = services;
    }

    public abstract class AbpModule
    {
        internal IServiceCollection Services;

        public virtual void PreConfigureServices(ServiceConfigurationContext context) { }

        public virtual void ConfigureServices(ServiceConfigurationContext context) { }

        protected void PreConfigure<T>(Action<T> action) => Services.AddSingleton(action);

        protected void Configure<T>(Action<T> action) where T : class => Services.Configure(action);
    }
}

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpController : Microsoft.AspNetCore.Mvc.Controller
    {
        protected Type LocalizationResource { get; set; }
    }

    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var mvcBuilder = context.Services.AddControllers();
            foreach (var service in context.Services.Where(s => s.ServiceType == typeof(Action<IMvcBuilder>)))
                ((Action<IMvcBuilder>)service.ImplementationInstance)(mvcBuilder);
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpServiceCollectionExtensions
    {
        /// <summary>
        /// Scans only the startup module's assembly, registers each type whose interface is named
        /// "I" plus its name as transient, and runs no post-configure or initialization hooks; ABP
        /// registers by convention in every module's assembly and runs those hooks.
        /// </summary>
        public static void AddApplication<TStartupModule>(this IServiceCollection services) where TStartupModule : AbpModule
        {
            var modules = new List<AbpModule>();
            void Load(Type type)
            {
                if (modules.Any(m => m.GetType() == type)) return;
                foreach (var dependedType in type.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.DependedTypes)) Load(dependedType);
                modules.Add((AbpModule)Activator.CreateInstance(type));
            }
            Load(typeof(TStartupModule));
            var context = new ServiceConfigurationContext(services);
            modules.ForEach(m => { m.Services = services; m.PreConfigureServices(context); });
            modules.ForEach(m => m.ConfigureServices(context));
            foreach (var type in typeof(TStartupModule).Assembly.GetTypes())
                if (type.GetInterface("I" + type.Name) is { } serviceType) services.AddTransient(serviceType, type);
        }

        public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
        {
            if (mvcBuilder.PartManager.ApplicationParts.All(p => p.Name != assembly.GetName().Name))
                mvcBuilder.AddApplicationPart(assembly);
        }
    }
}
