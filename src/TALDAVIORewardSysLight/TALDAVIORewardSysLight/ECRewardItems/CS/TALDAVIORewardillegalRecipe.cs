/*
 * A reward machine recipe family that exchanges 10 reward tokens for one illegal rack item, shown
 * as Firma Illegal Rack. Its constructor sets the recipe list, 50 experience and an 800-calorie
 * Smelting-based labor cost, plus a craft time that lists the Carpentry speed talents. It then
 * initializes the family and registers it with TALDAVIORewardMachineObject.
 */
namespace Eco.Mods.TechTree
{
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Mods.TALDAVIORewardLight;
    using Eco.Shared.Localization;

    /// <summary>
    /// Unlike the anvil racks, the class has no RequiresSkill attribute.
    /// </summary>
    public class HighRewardReckillegalRecipe : RecipeFamily
    {
        public HighRewardReckillegalRecipe()
        {
            this.Recipes = new List<Recipe>
            {
                new Recipe(
                    "Firma Illegal Rack",
                    Localizer.DoStr("Firma Illegal Rack"),
                    new IngredientElement[]
                    {
                        new IngredientElement(typeof(TALDAVIORewardTokenItem), 10, true),
                    },
                    new CraftingElement[]
                    {
                        new CraftingElement<HighReckillegalItem>(1)
                    })
            };

            this.ExperienceOnCraft = 50;
            this.LaborInCalories = CreateLaborInCaloriesValue(800, typeof(SmeltingSkill));
            this.CraftMinutes = CreateCraftTimeValue(typeof(HighRewardReckillegalRecipe), 0, typeof(SmeltingSkill), typeof(CarpentryFocusedSpeedTalent), typeof(CarpentryParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Firma Illegal Rack"), typeof(HighRewardReckillegalRecipe));

            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    } 
}
